/*
 * Imports rows from an Excel sheet into products, clients or suppliers, chosen by tipo. The user
 * opens a workbook over OLE DB and picks a sheet, which is loaded into gridView2. The user then
 * builds mappings in listBoxControl3 as text lines: 'field|column' copies a cell, 'field==value'
 * sets a constant and 'field<-busqueda->column' names the lookup key; these lines can be saved to
 * and loaded from a text file. Processing the selected rows looks each one up by the key and uses
 * the radio buttons to insert, update or discard it. Mapped values and defaults are written and
 * saved through the EntitySpaces collections held in fields, and the row handles go into three
 * lists that colour the grid's first column. Products also get images, barcodes, supplier
 * references, an inventory, web queue entries, and, when soy_aldanex is set, deactivation of the
 * supplier's unprocessed articles.
 */
using BusinessObjects;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using galriVik.Informes;
using DevExpress.Data;
using EntitySpaces.Core;
using DevExpress.XtraEditors;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using EntitySpaces.Interfaces;

namespace galriVik.Productos
{
    public partial class frmImportarExcel : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Target entity: 0 products, 1 clients, 2 suppliers, as the switch in cargarListaDeCampos
        /// and the dispatch in simpleButton1_Click_1 read it. Any other value lists no fields and
        /// falls through to the product import.
        /// </summary>
        int tipo = 0; //productos

        #region "Constructor"

        /// <summary>
        /// The default of 0 opens the form for products. The value is stored right after
        /// InitializeComponent and is only read once the user acts on the form.
        /// </summary>
        public frmImportarExcel(int _tipo = 0)
        {
            InitializeComponent();
            this.tipo = _tipo;
        }

        #endregion

        /// <summary>
        /// Workbook connection opened by cargaColumnasExcel_Click and reused by
        /// cmbhoja_SelectedIndexChanged and devuelve_max_longitud. It is null until a file is
        /// opened and is closed when the form closes.
        /// </summary>
        System.Data.OleDb.OleDbConnection con;
        /// <summary>
        /// Longest text length in the sheet's search-key column, as returned by
        /// devuelve_max_longitud. When it is above zero and the key field is producto_codigo, key
        /// values are left-padded with zeros from ceros to this length before the lookup; 0 turns
        /// padding off.
        /// </summary>
        int long_max = 0;
        /// <summary>
        /// Padding source of ten zeros, so padding reaches target lengths up to 10 and needs each
        /// key value to be no longer than long_max.
        /// </summary>
        string ceros = "0000000000";

        /// <summary>
        /// Grid row handles of the last run, sorted by outcome into inserted, updated and
        /// discarded. Each import clears them first, and gridView2_CustomDrawCell reads them to
        /// colour the first column.
        /// </summary>
        List<int> Lista_Insertados = new List<int>();
        List<int> Lista_Editados = new List<int>();
        List<int> Lista_Descartados = new List<int>();
        /// <summary>
        /// Product codes written while soy_aldanex is set, handed to deshabilita_descatalogados so
        /// those codes stay active. Nothing in this form clears it, so codes from earlier runs in
        /// the same window also count as processed.
        /// </summary>
        List<string> procesados = new List<string>();
        /// <summary>
        /// Product collection that every looked-up or new product is attached to, so objeto.Save
        /// writes them. Its column list also feeds the field list, and its meta data types the
        /// lookup query. It lives as long as the form, so each save goes through entities added by
        /// earlier rows as well.
        /// </summary>
        BusinessObjects.ErpProductoCollection objeto = new BusinessObjects.ErpProductoCollection();
        /// <summary>
        /// Client counterpart of objeto, used by importa_clientes and for the client field list.
        /// </summary>
        BusinessObjects.ErpClienteCollection Lista_clientes = new BusinessObjects.ErpClienteCollection();
        /// <summary>
        /// Supplier counterpart of objeto, used by importa_proveedores and for the supplier field
        /// list.
        /// </summary>
        BusinessObjects.ErpProveedorCollection Lista_Prov = new BusinessObjects.ErpProveedorCollection();
        /// <summary>
        /// Single unbound string column named Procesado that cargarListaDeCampos adds after each
        /// sheet load. The same instance can be added again because the sheet handler clears the
        /// grid columns first.
        /// </summary>
        GridColumn Nueva_columna = new GridColumn();

        #region "Cargar y Mostrar Excel"

        /// <summary>
        /// Opens the chosen workbook and fills cmbhoja with its sheet names. Selecting the first
        /// name fires cmbhoja_SelectedIndexChanged, which reads the sheet, so the grid and field
        /// lists are loaded from here.
        /// </summary>
        private void cargaColumnasExcel_Click(object sender, EventArgs e)
        {
            // An empty or missing path stops here, before the current connection is replaced.
            if (txtrutaExcel.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar un archivo para importar");
                return;
            }

            if (!System.IO.File.Exists(txtrutaExcel.Text.Trim()))
            {
                MessageBox.Show("No existe el archivo seleccionado");
                return;
            }

            // With soy_aldanex the workbook is read with HDR=NO, so the first row is data and the
            // provider names the columns F1, F2 and so on. Otherwise HDR=YES takes the first row
            // as column names. IMEX=1 makes mixed-type columns come back as text in both cases.
            if (soy_aldanex)
            {
                // The ACE 12.0 provider is tried first. If it cannot open the file, the Jet 4.0
                // provider with Excel 8.0 is tried, and a failure there is not caught in this
                // method.
                con = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtrutaExcel.Text + @";Mode=ReadWrite;Extended Properties=""Excel 12.0 Xml;HDR=NO;IMEX=1""");
                try
                {
                    con.Open();
                }
                catch
                {
                    con = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtrutaExcel.Text + @";Extended Properties=""Excel 8.0;IMEX=1;HDR=NO""");
                    con.Open();
                }
            }
            else
            {
                // Same two-provider attempt as above, with the header row read as column names.
                con = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtrutaExcel.Text + @";Mode=ReadWrite;Extended Properties=""Excel 12.0 Xml;HDR=YES;IMEX=1""");
                try
                {
                    con.Open();
                }
                catch
                {
                    con = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtrutaExcel.Text + @";Extended Properties=""Excel 8.0;IMEX=1;HDR=YES""");
                    con.Open();
                }
            }

            DataTable dt = null;
            // The Tables schema, restricted to TABLE_TYPE 'Table', lists the sheets. Column 2 of
            // each schema row is TABLE_NAME, the text later placed inside brackets in the SELECT.
            dt = con.GetSchema("Tables", new string[] { null, null, null, "Table" });
            // Clearing the items resets the selection to -1, so setting index 0 below counts as a
            // change and triggers the sheet load.
            cmbhoja.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
                cmbhoja.Items.Add(dt.Rows[i][2].ToString());

            // A workbook without sheets leaves the grid and the field lists as they were.
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }
            else
                cmbhoja.SelectedIndex = 0;

        }

        /// <summary>
        /// Fills the path box from the file dialog; cancelling keeps the previous path. Nothing is
        /// opened until the Abrir excel button is pressed.
        /// </summary>
        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtrutaExcel.Text = openFileDialog1.FileName;
            }
        }

        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }


        #region "Carga los campos disponibles"

        /// <summary>
        /// Rebuilds both pick lists after a sheet is loaded. The left list gets the target entity's
        /// column names, and the middle list gets the grid's field names, which are the Excel
        /// column names.
        /// </summary>
        private void cargarListaDeCampos()
        {
            listBoxControl1.Items.Clear();
            listBoxControl2.Items.Clear();
            List<string> Lista_Datos = new List<string>();
            switch (tipo)
            {
                case 0:
                    //Productos
                    objeto.CreateColumnsForBinding();
                    Lista_Datos = objeto.GetAllColumns();
                    // Beyond the real columns, four pseudo fields are offered.
                    // simpleButton1_Click_1 recognises them by name and routes their cells to
                    // images, barcodes, supplier references and an inventory instead of SetColumn.
                    Lista_Datos.Add("URL_Imagen");
                    Lista_Datos.Add("Barras_Multiple");
                    Lista_Datos.Add("Ref_Proveedor_Multiple");
                    Lista_Datos.Add("Stock_Inventario");

                    break;
                case 1:
                    //Clientes
                    Lista_clientes.CreateColumnsForBinding();
                    Lista_Datos = Lista_clientes.GetAllColumns();
                    break;
                case 2:
                    // Proveedores
                    Lista_Prov.CreateColumnsForBinding();
                    Lista_Datos = Lista_Prov.GetAllColumns();
                    break;
            }


            // The list is emptied again just before filling, so only the names of the current tipo
            // remain.
            listBoxControl1.Items.Clear();

            foreach (string entr in Lista_Datos)
            {
                listBoxControl1.Items.Add(entr);
            }
            // Sorting is set after filling, so the field list shows the names alphabetically
            // whatever the column order in the entity.
            listBoxControl1.SortOrder = System.Windows.Forms.SortOrder.Ascending;

            // The field names are read before the Procesado column is added below, so that column
            // is never offered as a source.
            foreach (GridColumn gc in gridView2.Columns)
            {
                listBoxControl2.Items.Add(gc.FieldName);
            }
            // The unbound column is appended between BeginUpdate and EndUpdate so the view
            // repaints once; ForceInitialize makes the grid apply it at once.
            gridView2.BeginUpdate();
            Nueva_columna.Name = "Procesado";
            Nueva_columna.FieldName = "Procesado";
            Nueva_columna.UnboundType = UnboundColumnType.String;
            Nueva_columna.Visible = true;
            gridView2.Columns.Add(Nueva_columna);
            gridView2.EndUpdate();
            gridControl2.ForceInitialize();
           
        }
        #endregion

        #region "Eventos DragDrop"
        private void gridControl2_DragDrop(object sender, DragEventArgs e)
        {            
        }
        #endregion

        /// <summary>
        /// Creates a 'field|column' mapping from the single selected item in each of the first two
        /// lists. Asterisks that mark items already used are stripped, so reusing an item still
        /// gives a clean line.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "|" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
                // Each list item gets one leading asterisk the first time it is used, as a visual
                // mark; the Contains check keeps the mark from stacking.
                if (!listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Contains("*"))
                {
                    listBoxControl1.SetItemValue("*" + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex), listBoxControl1.SelectedIndex);
                }
                if (!listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Contains("*"))
                {
                    listBoxControl2.SetItemValue("*" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex), listBoxControl2.SelectedIndex);
                }

                // Mapping the supplier reference pseudo field needs a supplier, so the supplier
                // picker is shown. With soy_aldanex it is already visible from Load.
                if (listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).ToLower().Contains("ref_proveedor_multiple"))
                {
                    if (!soy_aldanex)
                    {
                        habilita_proveedor(true);
                    }
                }
                // Mapping stock opens the warehouse picker. Its visibility later tells the import
                // to check a warehouse and build an inventory.
                if (listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).ToLower().Contains("stock_inventario"))
                {
                    habilita_almacen(true);
                }
            }
        }

        /// <summary>
        /// Shows or hides the supplier code editor, its name box and the hint label together.
        /// </summary>
        private void habilita_proveedor(bool hab)
        {
            edtcodprov.Visible = hab;
            txtCodProveedor.Visible = hab;
            labelControl6.Visible = hab;

        }

        /// <summary>
        /// Shows or hides the warehouse editor, its name box and its label. simpleButton1_Click_1
        /// reads edtcodalm.Visible as the sign that an inventory must be built.
        /// </summary>
        private void habilita_almacen(bool hab)
        {
            edtcodalm.Visible = hab;
            edtnomalmacen.Visible = hab;
            lblalmacen.Visible = hab;

        }


        private void gridControl2_Click(object sender, EventArgs e)
        {

        }

        private void gridView2_Click(object sender, EventArgs e)
        {

        }

        private void listBoxControl3_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void listBoxControl3_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete removes the selected mapping after confirmation. Unlike simpleButton7_Click,
            // it leaves the asterisk marks and the pickers as they are.
            if (e.KeyCode == Keys.Delete)
            {
                if (listBoxControl3.SelectedItems.Count == 1)
                {
                    if (MessageBox.Show("Eliminar la asociación: " + listBoxControl3.GetItemText(listBoxControl3.SelectedIndex), "Eliminar asociación", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        listBoxControl3.Items.Remove(listBoxControl3.SelectedItem);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a 'field==value' constant mapping with the text typed in the input box, and the
        /// import writes the text after '==' unchanged. With an empty value the split drops the
        /// empty part, so that mapping fails during import and is skipped.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1)
            {

                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex) + "==" + Inputbox.showInputBox("Asignar valor constante", "Introduce el valor para " + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex), ""));

            }
        }

        #region "Comprobaciones Proveedor"
        
        /// <summary>
        /// Returns false only when the supplier reference pseudo field is mapped, no mapping
        /// mentions producto_codproveedor, and the supplier box is empty or resolves to 'sin
        /// proveedor'. Every other combination passes.
        /// </summary>
        private bool comprobaciones_proveedor()
        {
            bool estado = true;
            bool columna_ref_proveedor_multiple = false;
            bool columna_codproveedor = false;
            
            // Matches are case-insensitive substring tests, so a line counts whether the field
            // appears in a copy, a constant or a search line.
            foreach (string lin in listBoxControl3.Items)
            {

                if (lin.ToLower().Contains("producto_codproveedor"))
                {
                    columna_codproveedor = true;
                }
                if (lin.ToLower().Contains("ref_proveedor_multiple"))
                {
                    columna_ref_proveedor_multiple = true;
                }
            }

            if (columna_ref_proveedor_multiple)
            {
                // Inside this branch the reference flag is true, so this equals
                // columna_codproveedor: a mapped supplier code column is enough on its own.
                estado=columna_codproveedor & columna_ref_proveedor_multiple;
                if(!estado)
                {
                    if (edtcodprov.Text.Trim() == "")
                    {
                        estado = false;
                    }
                    else
                    {
                        // The lookup returns a name, and the text 'sin proveedor' in any letter
                        // case is treated as an unknown code.
                        string nomproveedor = TiendaNegocio.ProveedorCN.ProveedorToString(edtcodprov.Text);
                        if (nomproveedor.ToLower() == "sin proveedor")
                        {
                            estado = false;
                        }
                        else
                        {
                            estado = true;
                        }
                    }
                }

            }

            return estado;
        }
        #endregion


        #region "Asignaciones"
        /// <summary>
        /// Runs the product import for the rows selected in gridView2; clients and suppliers go to
        /// their own methods. After checking the inputs, each row is found or created, the mappings
        /// are applied, a code and prices are set and the product is saved. Then come the follow-up
        /// steps: web queue, price rules, images, barcodes, references, inventory and PRA
        /// warehouses.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            // Order multiple written into every ProductoPRA row created for new products.
            int stockmultiplo = 1;

            // Supplier number parsed from edtcodprov only when soy_aldanex is set; after the loop
            // it selects the products for deshabilita_descatalogados.
            int codproveedor = -1 ;
            string almacen = "";
            decimal cantstockinventario = 0;
            // Inventory header code, created on the first row that carries stock so all rows of
            // one run share the same inventory; -1 means none yet.
            int codinv = -1;
            // Set once a row maps Stock_Inventario and not reset between rows.
            bool linkInventario = false;
            // Inventory line collection shared by the whole run; it is saved after each line is
            // added.
            ErpInventarioLineasCollection objeto_lin_inventario = new ErpInventarioLineasCollection();

            #region "Comprobaciones previas"

            // Clients and suppliers skip every product check below, including the supplier and
            // warehouse checks.
            if (tipo == 1)
            {
                //Clientes
                importa_clientes();
                return;
            }
            else
            {
                if (tipo == 2)
                {
                    //Proveedores
                    importa_proveedores();
                    return;
                }
            }

            // With soy_aldanex a single existing supplier is required, since its number drives the
            // deactivation step after the loop. A box such as '12a' fails int.Parse and shows the
            // 'incorrecto' message.
            if (soy_aldanex)
            {

                if (edtcodprov.Text.Trim() == "")
                {
                    MessageBox.Show("Debe seleccionar un proveedor");
                    return;
                }
                else
                {
                    try
                    {
                        codproveedor = int.Parse(edtcodprov.Text);
                    }catch
                    {
                        MessageBox.Show("El código de proveedor es incorrecto");
                        return;
                    }
                    


                    if (!TiendaNegocio.ProveedorCN.ExisteCodigo(codproveedor.ToString()))
                    {
                        MessageBox.Show("El código de proveedor introducido no existe");
                        return;
                    }
                }

            }

            // A visible warehouse editor means Stock_Inventario was mapped, so the warehouse must
            // be given and must exist before anything is written.
            if (edtcodalm.Visible)
            {
                almacen = edtcodalm.Text.Trim(); ;

                if (almacen == "")
                {
                    MessageBox.Show("Tiene seleccionado generar un inventario a partir de la importación , debe seleccionar el almacén de dicho inventario");
                    return;
                }

                string nomalmacen = "";
                if (!TiendaNegocio.AlmacenCN.ExisteCodigo(almacen, out nomalmacen))
                {
                    MessageBox.Show("El almacén seleccionado no existe");
                    return;
                }
                
            }
            #endregion

            // The outcome lists are cleared before the confirmation, so answering No also drops
            // the colours of the previous run at the next repaint.
            Lista_Descartados.Clear();
            Lista_Editados.Clear();
            Lista_Insertados.Clear();


            // Warehouses flagged AlmacenPra are loaded once per run; each new product gets one
            // ProductoPRA row per warehouse from this list.
            BusinessObjects.ErpAlmacenCollection Lista_almacenes = new ErpAlmacenCollection();
            Lista_almacenes.Query.Where(Lista_almacenes.Query.AlmacenPra == true);
            Lista_almacenes.Query.Load();

            // existe says whether the current row matched a stored product. linkInsert_delete
            // tracks the temporary entity added to objeto only to read column meta data.
            bool existe = false, linkInsert_delete = false;
            if (MessageBox.Show("Procesar", "Importación excel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int[] filas_seleccionadas = gridView2.GetSelectedRows();
                string campo_busqueda = "";
                string columna_tabla = "";
                bool busqueda_ref_proveedor_multiple = false;
                bool cargar_multiples_ref_proveedor = false;
                int cs = 1;

                // Reads the mapping lines once. For search lines the last one wins, split into the
                // entity field before '<-busqueda->' and the Excel column after it. Any other line
                // naming the supplier reference field turns on reference loading.
                foreach (string lin in listBoxControl3.Items)
                {

                    if (lin.Contains("<-busqueda->"))
                    {
                        campo_busqueda = lin.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        columna_tabla = lin.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[1];

                        // A search on the reference pseudo field finds products through stored
                        // supplier references instead of through a product column.
                        busqueda_ref_proveedor_multiple = campo_busqueda.ToLower().Contains("ref_proveedor_multiple");

                    }
                    else
                    {
                        if (lin.ToLower().Contains("ref_proveedor_multiple"))
                        {
                            cargar_multiples_ref_proveedor = true;
                        }
                    }

                }

                int added = 0;
                int updated = 0;


                // The supplier rule is checked after the confirmation; when it fails no row is
                // touched.
                if (!comprobaciones_proveedor())
                {
                    MessageBox.Show("Tiene seleccionado el campo de referencias múltiples de proveedor y debe tener selecionado o un campo del excell con el código de proveedor o seleccionar un proveedor único para todo el fichero en la esquina superior derecha del formulario, revise estos datos");
                }
                else
                {
                    
                    // Each row is processed and saved on its own. An exception in the save block
                    // reports that row only, and the loop continues.
                    foreach (int fil in filas_seleccionadas)
                    {

                        // ob is reset for each row and stays null until a lookup or AddNew gives
                        // it an entity.
                        BusinessObjects.ErpProducto ob = null;
                        string campo = "";
                        // When supplier references are involved, campo first receives the supplier
                        // code for the row: from the Excel column mapped to producto_codproveedor
                        // if there is one, otherwise from the supplier box.
                        if (busqueda_ref_proveedor_multiple | cargar_multiples_ref_proveedor)
                        {
                            
                            string colorigen = "";
                            foreach (string lin in listBoxControl3.Items)
                            {
                                if(lin.ToLower().Contains("producto_codproveedor"))
                                {
                                    // The part after '|' in the copy mapping is the Excel column
                                    // that holds the supplier code.
                                    colorigen = lin.Split(new string[]{"|"},StringSplitOptions.RemoveEmptyEntries)[1];
                                    break;
                                }
                            }

                            if (colorigen == "")
                                campo = edtcodprov.Text;
                            else
                                campo = gridView2.GetRowCellDisplayText(fil, colorigen);
                        }
                        // valor keeps this row's search value, padded when that applies. Only the
                        // product-column branch below fills it, and it is reused for
                        // producto_newdesccorta.
                        string valor = "";
                        if (campo_busqueda != "")
                        {
                            if (busqueda_ref_proveedor_multiple)
                            {
                                #region "Consulta la referencia de proveedor" 
                                // Reference lookup: a type 0 reference for supplier campo whose
                                // text equals the row's cell. The article code of the first match
                                // then loads the product.
                                ErpProductoCollection ob_Producto = new ErpProductoCollection();
                                ErpProductoReferenciasCollection Lista_Referencias = new ErpProductoReferenciasCollection();
                                string referencia = gridView2.GetRowCellDisplayText(fil, columna_tabla);
                                Lista_Referencias.Query.Where(Lista_Referencias.Query.TipoPer == 0 && Lista_Referencias.Query.CodFabPro == campo && Lista_Referencias.Query.Referencia == referencia);

                                // With no matching reference, or when the referenced article does
                                // not load, a new product is added to objeto and the row counts as
                                // new.
                                if (Lista_Referencias.Query.Load())
                                {
                                    if (Lista_Referencias.Count == 1)
                                        ob_Producto.QueryReset();
                                    ob_Producto.Query.Where(ob_Producto.Query.ProductoCodigo == Lista_Referencias[0].CodArticulo);

                                    if (ob_Producto.Query.Load())
                                    {
                                        // The loaded entity moves from the query collection into
                                        // objeto, so objeto.Save writes its changes.
                                        ob = ob_Producto[0];
                                        ob_Producto.DetachEntity(ob);
                                        objeto.AttachEntity(ob);
                                        existe = true;
                                    }
                                    else
                                    {
                                        ob = objeto.AddNew();
                                        existe = false;
                                    }

                                }
                                else
                                {
                                    ob = objeto.AddNew();
                                    existe = false;
                                }
                                #endregion
                            }
                            else
                            {
                                #region "Consulta el campo producto"
                                // Generic lookup: builds a WHERE clause on the mapped entity
                                // column with EntitySpaces dynamic queries, since the field is
                                // only known at run time.
                                ErpProductoCollection ob_Producto = new ErpProductoCollection();

                                // The column's esType is read from objeto[0]'s meta data, which
                                // needs at least one entity. When objeto is empty, a temporary
                                // entity is added here and marked deleted once the query item
                                // exists.
                                if (objeto.Count == 0)
                                {
                                    
                                    objeto.AddNew();
                                    linkInsert_delete = true;
                                }

                                EntitySpaces.Interfaces.esDynamicQuery dy = ob_Producto.es.Query; //obtenemos la interfaz de consulta
                                // The cell is read as text before optional padding, e.g. a numeric
                                // cell 123 gives '123'.
                                valor = gridView2.GetRowCellValue(fil, columna_tabla).ToString();
                                EntitySpaces.Interfaces.esQueryItem esq = new EntitySpaces.Interfaces.esQueryItem(dy, campo_busqueda, objeto[0].es.Meta.Columns.FindByColumnName(campo_busqueda).esType);
                                // Padding only applies when the key is producto_codigo. With
                                // long_max 6 and valor '123', ceros.Substring(0, 3) gives '000'
                                // and the lookup uses '000123'; a value already 6 long is
                                // unchanged.
                                if (long_max > 0)
                                {
                                    if (campo_busqueda.ToLower() == "producto_codigo")
                                    {
                                        valor = ceros.Substring(0, long_max - valor.Length) + valor;
                                    }
                                }
                                dy.Where(esq.Equal(valor)); // establecemos el where de la sentencia, en este caso que sea igual a
                                //si el caso de inserción entonces debemos borrar el entity para que no cree un producto para nada
                                if (linkInsert_delete)
                                {
                                    //en caso de la inserción entonces reseteamos el objeto de la consulta de productos
                                    objeto[0].MarkAsDeleted();
                                    linkInsert_delete = false;
                                }
                                // A hit attaches the stored product to objeto and marks the row as
                                // existing. A miss leaves ob null, and the mode branch below
                                // decides whether to create it.
                                if (ob_Producto.Query.Load())
                                {
                                    ob = ob_Producto[0];
                                    ob_Producto.DetachEntity(ob);
                                    objeto.AttachEntity(ob);
                                    existe = true;
                                }
                                else
                                {
                                    existe = false;
                                }
                                #endregion
                            }
                        }
                        else
                        {
                            // Without a search mapping no row can match, so every row counts as
                            // new, and 'Solo Actualizar Existentes' discards them all.
                            existe = false;
                        }

                        // estado_insert_update decides whether the row is written; the three radio
                        // buttons set how it depends on existe.
                        bool estado_insert_update = true;

                        if (rbsolonuevos.Checked)
                        {
                            // el producto basado en el campo indicado por el cliente en la importación, no debe existir
                            estado_insert_update = !existe;

                            if (!estado_insert_update)
                            {
                                // A row that already exists is only recorded as discarded, to be
                                // painted red.
                                Lista_Descartados.Add(fil);
                            }
                            else
                            {
                                // A row that passes the 'new only' test gets a fresh entity in
                                // objeto.
                                ob = objeto.AddNew();
                            }
                        }
                        else
                        {
                            // 'Solo Actualizar Existentes' is the mode checked when the form
                            // opens; rows without a match are only recorded as discarded.
                            if (rbactualiza.Checked)
                            {
                                //El producto basado en el campo indicado por el cliente en la importación, debe existir  
                                estado_insert_update = existe;
                                if (!estado_insert_update)
                                {
                                    Lista_Descartados.Add(fil);
                                }
                            }
                            else
                            {
                                //Nuevos y edición (Mezcla de los dos anteriores)
                                if (rbnuevoyact.Checked)
                                {
                                    // Mixed mode writes every row and creates an entity only when
                                    // the lookup found nothing.
                                    if (!existe)
                                    {
                                        ob = objeto.AddNew();
                                    }
                                }
                            }
                        }

                        if (estado_insert_update)
                        {

                            // recorremos todas las columnas asignadas para la importación

                            bool precioventa1enbruto = false;
                            // Flags telling revisaCoherencia which sale prices came from the
                            // sheet. 'enbruto' is set when a mapping names producto_precioVentaN
                            // without the SinIva suffix, and 'ensiniva' when it names
                            // producto_precioVentaNSinIva; a line with only the SinIva field sets
                            // just the second.
                            bool precioventa1ensiniva = false;

                            bool precioventa2enbruto = false;
                            bool precioventa2ensiniva = false;

                            bool precioventa3enbruto = false;
                            bool precioventa3ensiniva = false;


                            bool precioventa4enbruto = false;
                            bool precioventa4ensiniva = false;

                            bool precioventa5enbruto = false;
                            bool precioventa5ensiniva = false;

                            bool precioventa6enbruto = false;
                            bool precioventa6ensiniva = false;

                            // Values gathered from the pseudo fields for this row, used only after
                            // objeto.Save has written the product.
                            string url_imagen = "";

                            List<string> Lista_Barras = new List<string>();
                            List<string> Lista_Refs_Proveedor = new List<string>();

                            // Defaults for new products, written after the mappings and only into
                            // fields that are still empty, so a non-empty mapped value wins. Each
                            // entry is 'column==value', split on '=='.
                            List<string> Constantes = new List<string>() { "producto_porcIvaCompra==21",
                                                                           "producto_porcIvaVenta==21",
                                                                           "producto_precioVenta1==0",
                                                                           "producto_precioVenta2==0",
                                                                           "producto_precioVenta3==0",
                                                                           "producto_publicarEnWeb==false",
                                                                           "producto_disponibleVentaWeb==false",
                                                                           "producto_mostraprecioenweb==false",
                                                                           "producto_publicarEnWebSinStock==false",
                                                                           "producto_lote==false",
                                                                           "producto_caduca==false",
                                                                           "producto_tallaColor==false",
                                                                           "producto_desactivado==false",
                                                                           "producto_en_liquidacion==false",
                                                                           "producto_bloqueadoCompra==false",
                                                                           "producto_bloqueadoVenta==false",
                                                                           "producto_codIvaCompra==1",
                                                                           "producto_codIvaVenta==1"};

                            // Applies every mapping line to ob. Each line has its own try, so a
                            // line that fails (unknown column, missing cell, short split) is
                            // skipped silently and the rest still apply.
                            foreach (string lin in listBoxControl3.Items)
                            {
                                try
                                {
                                    campo = lin;
                                    // The precioVenta checks only raise flags; the prices
                                    // themselves arrive through the copy or constant branches
                                    // below.
                                    if (!precioventa1enbruto)
                                    {
                                        if (campo.Contains("producto_precioVenta1"))
                                        {
                                            if (!(campo.Contains("producto_precioVenta1SinIva")))
                                                precioventa1enbruto = true;
                                        }
                                    }
                                    if (!precioventa1ensiniva)
                                    {
                                        if (campo.Contains("producto_precioVenta1SinIva"))
                                        {
                                            precioventa1ensiniva = true;
                                        }
                                    }
                                    if (!precioventa2enbruto)
                                    {
                                        if (campo.Contains("producto_precioVenta2"))
                                        {
                                            if (!(campo.Contains("producto_precioVenta2SinIva")))
                                                precioventa2enbruto = true;
                                        }
                                    }
                                    if (!precioventa2ensiniva)
                                    {
                                        if (campo.Contains("producto_precioVenta2SinIva"))
                                        {
                                            precioventa2ensiniva = true;
                                        }
                                    }
                                    if (!precioventa3enbruto)
                                    {
                                        if (campo.Contains("producto_precioVenta3"))
                                        {
                                            if (!(campo.Contains("producto_precioVenta3SinIva")))
                                                precioventa3enbruto = true;
                                        }
                                    }
                                    if (!precioventa3ensiniva)
                                    {
                                        if (campo.Contains("producto_precioVenta3SinIva"))
                                        {
                                            precioventa3ensiniva = true;
                                        }
                                    }
                                    if (!precioventa4enbruto)
                                    {
                                        if (campo.Contains("producto_precioVenta4"))
                                        {
                                            if (!(campo.Contains("producto_precioVenta4SinIva")))
                                                precioventa4enbruto = true;
                                        }
                                    }
                                    if (!precioventa4ensiniva)
                                    {
                                        if (campo.Contains("producto_precioVenta4SinIva"))
                                        {
                                            precioventa4ensiniva = true;
                                        }
                                    }
                                    if (!precioventa5enbruto)
                                    {
                                        if (campo.Contains("producto_precioVenta5"))
                                        {
                                            if (!(campo.Contains("producto_precioVenta5SinIva")))
                                                precioventa5enbruto  = true;
                                        }
                                    }
                                    if (!precioventa5ensiniva)
                                    {
                                        if (campo.Contains("producto_precioVenta5SinIva"))
                                        {
                                            precioventa5ensiniva = true;
                                        }
                                    }
                                    if (!precioventa6enbruto)
                                    {
                                        if (campo.Contains("producto_precioVenta6"))
                                        {
                                            if (!(campo.Contains("producto_precioVenta6SinIva")))
                                                precioventa6enbruto = true;
                                        }
                                    }
                                    if (!precioventa6ensiniva)
                                    {
                                        if (campo.Contains("producto_precioVenta6SinIva"))
                                        {
                                            precioventa6ensiniva = true;
                                        }
                                    }
                                    
                                    // For a new product the search line becomes a copy line, so
                                    // the key value is stored on it. For an existing product the
                                    // line matches none of the generic branches below, so the key
                                    // field keeps its stored value.
                                    if (campo.Contains("<-busqueda->"))
                                    {

                                        if (!existe)
                                        {
                                            campo = campo.Replace("<-busqueda->", "|");
                                        }
                                    }

                                    // Pseudo fields are tested before the generic branches, so
                                    // their values never reach SetColumn.
                                    if (campo.Contains("URL_Imagen"))
                                    {
                                        // The cell text may list several URLs separated by commas;
                                        // they are split after the save.
                                        url_imagen = gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]).ToString();
                                    }
                                    else if (campo.Contains("Barras_Multiple"))
                                    {
                                        // The barcode cell is split on '|' without dropping empty
                                        // parts, so '111||222' gives three entries, the middle one
                                        // empty.
                                        string[] codigos_barra = gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]).ToString().Split(new char[]{'|'});
                                        foreach (string cad in codigos_barra)
                                        {
                                            Lista_Barras.Add(cad);
                                        }
                                    }
                                    else if (campo.ToLower().Contains("ref_proveedor_multiple"))
                                    {
                                        // The separator used to find the Excel column depends on
                                        // whether the reference field is the search key or a plain
                                        // copy. Either way the cell is split on '|' into single
                                        // references.
                                        string[] codigos_barra;
                                        if (campo.Contains("<-busqueda->"))
                                            codigos_barra = gridView2.GetRowCellValue(fil, campo.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[1]).ToString().Split(new char[] { '|' });
                                        else
                                            codigos_barra = gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]).ToString().Split(new char[] { '|' });
                                        
                                        foreach (string cad in codigos_barra)
                                        {
                                            Lista_Refs_Proveedor.Add(cad);
                                        }
                                    }
                                    else if (campo.ToLower().Contains("stock_inventario"))
                                    {
                                        // The quantity is parsed with the current culture; a cell
                                        // that does not parse, e.g. 'n/a', gives 0 instead of
                                        // failing the row.
                                        linkInventario = true;
                                        try
                                        {
                                            cantstockinventario = decimal.Parse(gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]).ToString());
                                        }
                                        catch
                                        {
                                            cantstockinventario = 0;
                                        }
                                        
                                    }
                                    else if (campo.Contains("=="))
                                    {
                                        // Constant line: the text after '==' goes to SetColumn,
                                        // which is left to convert it to the column type.
                                        ob.SetColumn(campo.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0], campo.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                                    }
                                    else if (campo.Contains("|"))
                                    {
                                        // Copy line: the raw cell value goes to the entity column
                                        // named before '|'; both branches do the same.
                                        if (existe)
                                        {
                                            ob.SetColumn(campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[0], gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                        }
                                        else
                                        {
                                            ob.SetColumn(campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[0], gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                        }
                                    }

                                    // With soy_aldanex, a mapping that names producto_newdesccorta
                                    // is overwritten with valor. That is the row's search value,
                                    // or empty text when the lookup went through references or
                                    // there is no search mapping.
                                    if (soy_aldanex)
                                    {
                                        if (campo.ToLower().Contains("producto_newdesccorta"))
                                        {
                                            ob.SetColumn("producto_newdesccorta", valor);
                                        }
                                    }

                                }
                                catch
                                {
                                }
                            }

                            //Le asigno el código al producto
                            if (ob.ProductoCodigo==null)
                            {
                                // A product without a code gets one from nuevocodigoproducto with
                                // the company code length. A new product whose code is shorter
                                // than that length goes through nuevocodigoproducto with its own
                                // code as first argument; existing products keep theirs.
                                ob.ProductoCodigo = BusinessObjects.ErpProductoCollection.nuevocodigoproducto("", TiendaComun.EmpresaData.LONCODPRODUCTO);
                            }
                            else
                            {
                                if (ob.ProductoCodigo.Length < TiendaComun.EmpresaData.LONCODPRODUCTO)
                                {
                                    if (!existe)
                                    {
                                        ob.ProductoCodigo = BusinessObjects.ErpProductoCollection.nuevocodigoproducto(ob.ProductoCodigo, TiendaComun.EmpresaData.LONCODPRODUCTO);
                                    }
                                }
                            }

                            //Recalcula precios + iva en caso de estar en negativo
                            ob.revisaCoherencia(!TiendaComun.EmpresaData.TIPOGANACIA,true, precioventa1enbruto, precioventa1ensiniva, precioventa2enbruto, precioventa2ensiniva, precioventa3enbruto, precioventa3ensiniva, 
                                precioventa4enbruto, precioventa4ensiniva, precioventa5enbruto, precioventa5ensiniva, precioventa6enbruto, precioventa6ensiniva, TiendaComun.EmpresaData.DECIMALES);
                            
                            //Añadimos los campos predeterminados
                            if (!existe)
                            {
                                // Defaults are filled in only for new products; an existing
                                // product keeps its stored values.
                                foreach (string lin in Constantes)
                                {
                                    string[] campocont = lin.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries);
                                    object columna_actual = ob.GetColumn(campocont[0]);
                                    // Only a value whose text form is empty gets the default, so a
                                    // mapped 0 or false is kept.
                                    if (String.IsNullOrEmpty(columna_actual.ToString()))
                                    {
                                        ob.SetColumn(campocont[0],campocont[1]);
                                    }
                                }
                            }
                            else
                            {
                                if (soy_aldanex)
                                {
                                    // With soy_aldanex, an existing product's model text is split
                                    // to build the long description: first character, second
                                    // character, the rest up to and including the first ')', and
                                    // the tail as a section name. For 'AB(72)Verano' that gives
                                    // 'A', 'B', '(72)' and 'Verano'.
                                    if (ob.ProductoModelo.Trim() != "")
                                    {
                                        if (ob.ProductoModelo.Length >= 4)
                                        { 
                                            string campo1 = "";
                                            string campo2 = "";
                                            string campo3 = "";
                                            string campo4 = "";
                                            string campo5 = "";
                                            try
                                            {
                                                campo1 = ob.ProductoModelo.Substring(0, 1);
                                            }
                                            catch
                                            {
                                            }

                                            try
                                            {
                                                campo2 = ob.ProductoModelo.Substring(1, 1);
                                            }
                                            catch
                                            {
                                            }

                                            try
                                            {

                                                campo3 = ob.ProductoModelo.Substring(2);
                                                // Without a ')', IndexOf gives -1, so campo4 takes
                                                // the whole rest and campo3 becomes empty.
                                                int indiceparentesisfinal = campo3.IndexOf(')');
                                                campo4 = campo3.Substring(indiceparentesisfinal + 1);
                                                campo3 = campo3.Substring(0, indiceparentesisfinal + 1);

                                                // A non-blank tail names a section in ERP_CONTASEC;
                                                // a known description reuses its code, and an
                                                // unknown one is created.
                                                if (campo4.Trim() != "")
                                                {
                                                    //buscamos campo
                                                    ErpContasecCollection Lista_Secciones = new ErpContasecCollection();
                                                    Lista_Secciones.Query.Where(Lista_Secciones.Query.SeccionDesc == campo4.Trim());
                                                    if (Lista_Secciones.Query.Load())
                                                    {
                                                        // The section code is stored twice, as a number in
                                                        // ProductoSeccion and as text in ProductoCodseccion.
                                                        ob.ProductoSeccion = int.Parse(Lista_Secciones[0].SeccionCodigo);
                                                        ob.ProductoCodseccion = Lista_Secciones[0].SeccionCodigo;
                                                    }
                                                    else
                                                    {
                                                        int hueco = -1;
                                                        // The new section code is one more than the largest
                                                        // numeric code, e.g. 14 when the highest is 13. A
                                                        // null DataSet leaves hueco at -1 and creates
                                                        // nothing, and any error in this block is swallowed,
                                                        // which only skips the section.
                                                        DataSet resultado = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(TiendaComun.UsuarioData.Empresa, "SELECT seccion_codigo from ERP_CONTASEC order by convert(int, seccion_codigo) desc");
                                                        if (resultado != null)
                                                        {
                                                            hueco = (int)(int.Parse(resultado.Tables[0].Rows[0][0].ToString()) + 1);
                                                        }
                                                        if (hueco != -1)
                                                        {
                                                            Lista_Secciones.QueryReset();
                                                            //buscamos campo
                                                            BusinessObjects.ErpContasec ob_Seccion = Lista_Secciones.AddNew();
                                                            ob_Seccion.SeccionCodigo = hueco.ToString();
                                                            ob_Seccion.SeccionDesc = campo4.Trim();
                                                            Lista_Secciones.Save();
                                                            ob.ProductoSeccion = (int)hueco;
                                                            ob.ProductoCodseccion = hueco.ToString();
                                                        }

                                                    }
                                                }

                                            }
                                            catch
                                            { }


                                            // The description is rebuilt from the three parts even
                                            // when the split failed part way; any part not reached
                                            // is empty text.
                                            ob.ProductoDescLarga = "\n\n Eficiencia en consumo de carburante: " + campo1 + "\n\n <br>Adherencia en superficie mojada: " + campo2 + "\n\n <br>Ruido exterior rodadura neumático: " + campo3 + "<br>";
                                        }
                                    }
                                }

                            }

                            //realizar el insert de la nueva línea antes de insertar el producto, para poder obtener el campo stock
                            // si hay algún producto que ha sido procesado
                            if (linkInventario)
                            {
                                
                                // The inventory header is created on the first row with stock, in
                                // the warehouse checked at the start.
                                if (codinv == -1)
                                {
                                    codinv = Crear_inventario(almacen);

                                }

                                
                                // Each product adds one line. Order cs counts the lines of this
                                // run, the quantity is the sheet value, and the line is stored
                                // before objeto.Save writes the product.
                                ErpInventarioLineas oblin = objeto_lin_inventario.AddNew();
                                oblin.InventarioLineasInventarioFk = codinv.ToString();
                                oblin.InventarioLineasCodigo = ob.ProductoCodigo;
                                if (existe)
                                {
                                    // For an existing product the description comes from the
                                    // stored record. A new product is not saved yet, so its entity
                                    // description is used.
                                    oblin.InventarioLineasDescripcion = TiendaNegocio.ProductoCN.ProductoToString(ob.ProductoCodigo);
                                }
                                else
                                {
                                    oblin.InventarioLineasDescripcion = ob.ProductoDescripcion;
                                }
                                oblin.InventarioLineasCantidad=cantstockinventario;                                
                                oblin.InventarioLineasOrden = cs;
                                TiendaNegocioAlmacen.AlmacenClass Acu = new TiendaNegocioAlmacen.AlmacenClass();
                                // The stock column comes from AlmacenClass.stockRealaFechaX for
                                // the current time and this product code.
                                oblin.InventarioLineasStock=Acu.stockRealaFechaX(DateTime.Now,ob.ProductoCodigo,codinv.ToString(),"");
                                oblin.InventarioLineasUserAlta=mainSGI.DependActual.ToString();
                                oblin.InventarioLineasSeleccionado=true;
                                oblin.InventarioLineasGenerado=false;
                                // Saved per line, so lines already written stay even if a later
                                // product fails.
                                objeto_lin_inventario.Save();
                                cs++;
                            }


                            // Everything that needs the product in the database sits inside this
                            // try. A failure shows the code and supplier reference, and the row is
                            // left out of the counters and outcome lists.
                            try
                            {
                                // Saves the whole objeto collection, which holds this row's
                                // product together with the entities of earlier rows.
                                objeto.Save();

                                

                                // cmbactualizar chooses what is queued for the web: index 0 none,
                                // 1 new only, 2 changed only, 3 both. Existing products are queued
                                // with kind 3 at index 2 or 3, new ones with kind 2 at index 1 or
                                // 3.
                                if (cmbactualizar.SelectedIndex != 0)
                                {
                                    if (existe)
                                    {
                                        if (cmbactualizar.SelectedIndex > 1)
                                        {
                                            //modificado
                                            galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(3, ob.ProductoId.ToString());
                                        }
                                    }
                                    else
                                    {
                                        if (cmbactualizar.SelectedIndex == 1 || cmbactualizar.SelectedIndex == 3)
                                        {
                                            //nuevo
                                            galriVik.Genericas.Funciones_Estandar.Inserta_En_Demonio(2, ob.ProductoId.ToString());
                                        }
                                    }
                                }

                                


                                // A product rule other than 0 or -1 recalculates the price with
                                // that rule. Otherwise, unless the product is flagged not to touch
                                // its margin, the default margin rule on the last cost is applied.
                                if (ob.ProductoReglaActprecio.HasValue && ob.ProductoReglaActprecio != -1 && ob.ProductoReglaActprecio != 0)
                                {
                                    TiendaNegocio.ProductoCN.Actualiza_Precio_Segun_Reglas(ob.ProductoId.Value, "-1", ob.ProductoReglaActprecio.Value, false);
                                }
                                else if (!ob.ProductoNoTocarMargen.GetValueOrDefault())
                                {
                                    TiendaNegocio.ProductoCN.Actualiza_Regla_Por_Defecto_Margen_A_Ultimo_Costo(ob.ProductoId.Value, -1);
                                }

                                //Procesamos la url de la imagen si la hubiera
                                if (url_imagen.ToString() != "")
                                {
                                    // Each comma-separated URL is downloaded and stored as its own
                                    // image record.
                                    string[] listado_imagenes = url_imagen.Split(new char[] { ',' });
                                    if (listado_imagenes.Length > 0)
                                    {
                                        foreach (string url in listado_imagenes)
                                        {
                                            // Temp.jpg is removed first so that the Exists check
                                            // after saving reflects this download and not a
                                            // leftover file.
                                            if (File.Exists(mainSGI.RutaServidor + @"\Temp.jpg"))
                                                File.Delete(mainSGI.RutaServidor + @"\Temp.jpg");

                                            // A URL that yields no image is skipped.
                                            Image im = galriVik.Genericas.Funciones_Estandar.Descarga_Imagen_Desde_Url(url);
                                            if (im != null)
                                            {
                                                im.Save(mainSGI.RutaServidor + @"\Temp.jpg");
                                                if (File.Exists(mainSGI.RutaServidor + @"\Temp.jpg"))
                                                {
                                                    // The image row is saved before the file is moved,
                                                    // because its ImagenId forms the file name:
                                                    // '<ProductoId>-<ImagenId>.jpg' in the company's
                                                    // folder under imagenes, e.g. '57-3.jpg'.
                                                    ErpProductoImagenesCollection Lista_Ime = new ErpProductoImagenesCollection();

                                                    
                                                    BusinessObjects.ErpProductoImagenes ob_ime = Lista_Ime.AddNew();
                                                    ob_ime.ProductoId = ob.ProductoId;
                                                    Lista_Ime.Save();

                                                    File.Move(mainSGI.RutaServidor + @"\Temp.jpg", mainSGI.RutaServidor + @"\imagenes\" + 
                                                        TiendaComun.EmpresaData.Empresa.ToString() + "\\" + 
                                                        ob.ProductoId.ToString() + "-" + ob_ime.ImagenId.ToString() + ".jpg");
                                                }
                                            }
                                        }
                                    }
                                }

                                //atendemos a los codigos de barras, si hubieran
                                if (Lista_Barras.Count > 0)
                                {

                                    // One barcode row per entry, all linked by product code and
                                    // saved together in one call.
                                    ErpProductoCodbarrasCollection codbarras = new ErpProductoCodbarrasCollection();
                                    for (int a = 0; a < Lista_Barras.Count; a++)
                                    {
                                        BusinessObjects.ErpProductoCodbarras ob_codbarras = codbarras.AddNew();
                                        ob_codbarras.ProdCodbarraCodproducto = ob.ProductoCodigo;
                                        ob_codbarras.ProdCodbarraCodigo = Lista_Barras[a];
                                    }
                                    codbarras.Save();
                                }

                                if (Lista_Refs_Proveedor.Count > 0)
                                {

                                    // Each reference is looked up by type 0, CodFabPro equal to
                                    // campo and its text. Only unmatched references are added,
                                    // carrying the product code, and the collection is saved after
                                    // each one.
                                    ErpProductoReferenciasCollection Refs = new ErpProductoReferenciasCollection();
                                    foreach (string codbarl in Lista_Refs_Proveedor)
                                    {
                                        BusinessObjects.ErpProductoReferencias ob_ref = new ErpProductoReferencias();
                                        ob_ref.QueryReset();
                                        ob_ref.Query.Where(ob_ref.Query.TipoPer == 0 && ob_ref.Query.CodFabPro == campo && ob_ref.Query.Referencia == codbarl);
                                        if (!ob_ref.Query.Load())
                                        {
                                            ob_ref = Refs.AddNew();
                                            ob_ref.TipoPer = 0;
                                            ob_ref.CodArticulo = ob.ProductoCodigo;
                                            ob_ref.Referencia = codbarl;
                                            ob_ref.CodFabPro = campo;
                                        }
                                        Refs.Save();
                                    }
                                }

                                // Counters and outcome lists change only after a successful save.
                                // With soy_aldanex the code also goes into procesados for the
                                // deactivation step.
                                if (existe)
                                {
                                    updated++;
                                    Lista_Editados.Add(fil);
                                    if (soy_aldanex)
                                    {
                                        procesados.Add(ob.ProductoCodigo);
                                    }
                                }
                                else
                                {
                                    // Only new products reach the PRA step below; updated products
                                    // keep whatever PRA rows they have.
                                    added++;

                                    #region "Generame el producto en los almacenes PRAs"
                                    //lo creamos en los almacenes PRAs

                                    BusinessObjects.ProductoPRACollection Lista_PRAS = new ProductoPRACollection();
                                    // PRA rows are created only when none exist for the code: one
                                    // per PRA warehouse loaded at the start, active, with zero
                                    // stock limits and sales figures and ordering multiple
                                    // stockmultiplo.
                                    Lista_PRAS.Query.Where(Lista_PRAS.Query.Codigo == ob.ProductoCodigo);
                                    Lista_PRAS.Query.OrderBy(Lista_PRAS.Query.Codigo.Ascending);
                                    if (!Lista_PRAS.Query.Load())
                                    {
                                            if (Lista_almacenes.Count > 0)
                                            {
                                                foreach (BusinessObjects.ErpAlmacen ob_alm in Lista_almacenes)
                                                {
                                                    BusinessObjects.ProductoPRA ob_Pra = new BusinessObjects.ProductoPRA();
                                                    ob_Pra.AddNew();
                                                    ob_Pra.Activa = true;
                                                    ob_Pra.Almacen = ob_alm.AlmacenCodigo;
                                                    ob_Pra.Codigo = ob.ProductoCodigo;
                                                    ob_Pra.FechaModificacion = System.DateTime.Now;
                                                    ob_Pra.ModificadoPor = "Creado automatico";
                                                    ob_Pra.PedidoDirectoEnTienda = true;
                                                    ob_Pra.PedirMultiplosDe = (decimal)stockmultiplo;
                                                    ob_Pra.PuntoPedido = 0m;
                                                    ob_Pra.StockMaximo = 0m;
                                                    ob_Pra.StockMinimo = 0m;
                                                    ob_Pra.V15 = 0m;
                                                    ob_Pra.V30 = 0m;
                                                    ob_Pra.V60 = 0m;
                                                    ob_Pra.V180 = 0m;
                                                    ob_Pra.V365 = 0m;
                                                    ob_Pra.Codclas = "";
                                                    ob_Pra.Save();
                                                }
                                            }
                                    }
                                    #endregion


                                    // The row goes into the inserted list only after the PRA step,
                                    // so an exception there leaves it uncoloured.
                                    Lista_Insertados.Add(fil);
                                    if (soy_aldanex)
                                    {
                                        procesados.Add(ob.ProductoCodigo);
                                    }
                                }
                            }
                            catch (Exception e2)
                            {
                                MessageBox.Show("Error en el codigo de producto: " + ob.ProductoCodigo + " Ref proveedor: " + ob.ProductoRefproveedor + " ...." + e2.Message);
                            }
                        }
                    }
                    //Después de la inserción debemos desactivar en la tabla de artículos aquellos que no pertenecen la catálogo del proveedor que se ha importado
                    if (soy_aldanex)
                    {
                        // Deactivation runs once after all rows, only with soy_aldanex and the box
                        // ticked, using every code held in procesados.
                        if (chkdesactiva.Checked)
                        {
                            deshabilita_descatalogados(procesados, codproveedor);
                        }
                    }
                    // The processed figure is the number of selected rows, so it includes
                    // discarded rows and rows whose save failed.
                    MessageBox.Show("Se han Procesado: " + filas_seleccionadas.Length.ToString() + " artículos\nSe han Insertado: " + added.ToString() + " artículos\nSe han Actualizado: " + updated.ToString() + " artículos");
                }
            }
        }
        #endregion

        #region "Procesos"

        /// <summary>
        /// Set in Load from the presence of the imaldanex.cfg configuration. It switches on the
        /// fixed-supplier checks, HDR=NO reading, model parsing and deactivation.
        /// </summary>
        private bool soy_aldanex = false;

        /// <summary>
        /// Sets the form up: no web update by default. The supplier picker and the deactivation box
        /// are shown, and the box ticked, only when soy_aldanex is set.
        /// </summary>
        private void frmImportarExcel_Load(object sender, EventArgs e)
        {
            cmbhoja.Items.Clear();
            cmbactualizar.SelectedIndex = 0;
            soy_aldanex = TiendaComun.KeyData.Existe_cfg("imaldanex.cfg");
            habilita_proveedor(soy_aldanex);
            chkdesactiva.Visible = soy_aldanex;
            chkdesactiva.Checked = soy_aldanex;
        }

        /// <summary>
        /// Writes the mappings to a text file, one per line, in the format simpleButton5_Click
        /// reads back.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter Archivo_logs;

            SaveFileDialog DialogoDeGuardado = new SaveFileDialog();
            try
            {
                //Asignar la extension y el filtro de busqueda.
                DialogoDeGuardado.Filter = "Text Document|*.txt|All Files|*.*";

                // Cancelling leaves FileName empty, so the StreamWriter constructor throws and the
                // catch shows the message instead of writing.
                DialogoDeGuardado.ShowDialog();
                DialogoDeGuardado.Dispose();

                //Asignando el Objeto al StreamWriter, con la ruta y el archivo que se guardar.
                Archivo_logs = new System.IO.StreamWriter(DialogoDeGuardado.FileName);
                //Escribiendo el archivo.
                for (int i = 0; i < listBoxControl3.Items.Count; i++)
                {
                    Archivo_logs.WriteLine(Convert.ToString(listBoxControl3.Items[i]));
                }
                //Cerrando el archivo.
                Archivo_logs.Close();
            }
            catch (Exception ew)
            {
                MessageBox.Show(Convert.ToString(ew.Message));
            }
        }

        /// <summary>
        /// Loads mapping lines from a text file, optionally after clearing the current ones. It
        /// then shows the pickers the loaded lines need and recomputes long_max, because the search
        /// mapping may have changed.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Borrar los elementos que ya están en la lista antes de cargar los nuevos?", "Cargar reglas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                listBoxControl3.Items.Clear();


            System.IO.StreamReader Archivo_logs;
            OpenFileDialog DialogoDeGuardado = new OpenFileDialog();

            //Asignar la extension y el filtro de busqueda.
            DialogoDeGuardado.Filter = "Text Document|*.txt|All Files|*.*";

            try
            {
                // A cancelled dialog gives an empty path; the reader constructor throws and the
                // method returns after the message.
                DialogoDeGuardado.ShowDialog();
                DialogoDeGuardado.Dispose();

                //Asignando el Objeto al StreamReader, con la ruta y el archivo que se va a leer.
                Archivo_logs = new System.IO.StreamReader(Convert.ToString(DialogoDeGuardado.FileName));
                //Leyendo el archivo.
                while (Archivo_logs.Peek() >= 0)
                    listBoxControl3.Items.Add(Convert.ToString(Archivo_logs.ReadLine()));
            }
            catch (Exception ew)
            {
                System.Windows.Forms.MessageBox.Show(Convert.ToString(ew.Message));
                return;
            }

            // Pickers are opened for loaded lines just as for lines built by hand; pickers already
            // open are not hidden.
            foreach (string lin in listBoxControl3.Items)
            {
                if (lin.ToLower().Contains("ref_proveedor_multiple"))
                {
                    if (!soy_aldanex)
                    {
                        habilita_proveedor(true);
                    }
                }
                if (lin.ToLower().Contains("stock_inventario"))
                {
                    habilita_almacen(true);
                }
            }

            // With no sheet selected, SelectedIndex is -1 and the indexer throws; the catch keeps
            // the previous long_max.
            try
            {
                long_max = devuelve_max_longitud(cmbhoja.Items[cmbhoja.SelectedIndex].ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the selected mapping after confirmation. Whether the supplier or warehouse
        /// picker is hidden depends on the item selected in the field list at that moment, not on
        /// the text of the removed mapping.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (listBoxControl3.SelectedItems.Count == 1)
            {
                if (MessageBox.Show("Eliminar la asociación: " + listBoxControl3.GetItemText(listBoxControl3.SelectedIndex), "Eliminar asociación", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).ToLower().Contains("ref_proveedor_multiple"))
                    {
                        if (!soy_aldanex)
                        {
                            habilita_proveedor(false);
                        }
                    }
                    if (listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).ToLower().Contains("stock_inventario"))
                    {
                        habilita_almacen(false);
                    }
                    listBoxControl3.Items.Remove(listBoxControl3.SelectedItem);
                }
            }
        }

        /// <summary>
        /// Adds the lookup key as 'field&lt;-busqueda-&gt;column' without marking the items with
        /// asterisks; the imports use only the last such line.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "<-busqueda->" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));

                if (listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).ToLower().Contains("ref_proveedor_multiple"))
                {
                    if (!soy_aldanex)
                    {
                        habilita_proveedor(true);
                    }
                }

                if (listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).ToLower().Contains("stock_inventario"))
                {
                    habilita_almacen(true);
                }
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView2.SelectAll();
        }

        /// <summary>
        /// Paints the first column of rows from the last run: green for inserted, orange for
        /// updated, red for discarded, matching the legend labels. A row in more than one list
        /// shows the colour drawn last.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
            {
                Rectangle rect = e.Bounds;
                if (Lista_Insertados.IndexOf(e.RowHandle) != -1)
                {
                    Brush bgbrush = System.Drawing.Brushes.SeaGreen;
                    e.Graphics.FillRectangle(bgbrush, rect);
                }
                if (Lista_Editados.IndexOf(e.RowHandle) != -1)
                {
                    Brush bgbrush = System.Drawing.Brushes.Orange;
                    e.Graphics.FillRectangle(bgbrush, rect);
                }
                if (Lista_Descartados.IndexOf(e.RowHandle) != -1)
                {
                    Brush bgbrush = System.Drawing.Brushes.Red;
                    e.Graphics.FillRectangle(bgbrush, rect);
                }

            }
        }

        #endregion

        /// <summary>
        /// Loads the chosen sheet into the grid and rebuilds the field lists.
        /// </summary>
        private void cmbhoja_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }

            // long_max is recomputed for the new sheet from the current search mapping before the
            // data is read.
            long_max = 0;
            long_max = devuelve_max_longitud(cmbhoja.Items[cmbhoja.SelectedIndex].ToString());

            DataSet ds = new DataSet();
            // The whole sheet is read; with HDR=YES its first row gives the column names that
            // appear in the middle list.
            System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [" + cmbhoja.Items[cmbhoja.SelectedIndex]?.ToString() + "]", con);
            myCommand.TableMappings.Add("tbl", "Table");
            myCommand.Fill(ds);
            // Clearing the columns before binding makes the view build columns for the new table
            // instead of keeping those of the previous sheet.
            gridView2.Columns.Clear();

            DataTable attr = ds.Tables[0];
            gridControl2.DataSource = ds.Tables[0];
            gridView2.BestFitColumns();
            cargarListaDeCampos();
        }

        /// <summary>
        /// Closes the workbook connection. con is null when no file was opened, and that exception
        /// is swallowed like any other here.
        /// </summary>
        private void frmImportarExcel_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                con.Close();

                this.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Supplier picker: the selected code replaces the box, and the name is filled in when the
        /// editor is validated.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            edtcodprov.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor, false, false);
        }

        private void buttonEdit1_Validated(object sender, EventArgs e)
        {
            // Shows the supplier name for the typed or picked code; comprobaciones_proveedor does
            // its own lookup, so this box is for display.
            txtCodProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(edtcodprov.Text);
        }

        #region "Importar Clientes"

        /// <summary>
        /// Client version of the product import, with the same lookup, mode and mapping rules but
        /// no pseudo fields. After the mappings it assigns a code, resolves the localities, adds
        /// defaults and saves Lista_clientes for each row.
        /// </summary>
        private void importa_clientes()
        {
            Lista_Descartados.Clear();
            Lista_Editados.Clear();
            Lista_Insertados.Clear();
            bool existe = false, linkInsert_delete = false;
            if (MessageBox.Show("Procesar", "Importación excel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BusinessObjects.ErpCliente ob = null;
                string campo;
                int[] filas_seleccionadas = gridView2.GetSelectedRows();
                string campo_busqueda = "";
                string columna_tabla = "";
                // As for products, the last search line decides the key field and the Excel
                // column.
                foreach (string lin in listBoxControl3.Items)
                {

                    if (lin.Contains("<-busqueda->"))
                    {
                        campo_busqueda = lin.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        columna_tabla = lin.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[1];
                    }

                }

                int added = 0;
                int updated = 0;
                foreach (int fil in filas_seleccionadas)
                {


                    ob = null;
                    string valor = "";
                    if (campo_busqueda != "")
                    {


                        ErpClienteCollection ob_Cliente = new ErpClienteCollection();

                        // Same approach as for products: a temporary client supplies the column
                        // meta data and is marked deleted before the query runs.
                        if (Lista_clientes.Count == 0)
                        {
                            Lista_clientes.AddNew();
                            linkInsert_delete = true;
                        }

                        EntitySpaces.Interfaces.esDynamicQuery dy = ob_Cliente.es.Query; //obtenemos la interfaz de consulta
                                                                                         //cretamos un campo del esquema de la tabla en concreto cliente_descripcion
                        EntitySpaces.Interfaces.esQueryItem esq = new EntitySpaces.Interfaces.esQueryItem(dy, campo_busqueda, Lista_clientes[0].es.Meta.Columns.FindByColumnName(campo_busqueda).esType);
                        // The raw cell value is compared here, without the zero padding used for
                        // product codes.
                        dy.Where(esq.Equal(gridView2.GetRowCellValue(fil, columna_tabla))); // establecemos el where de la sentencia, en este caso que sea igual a
                                                                                            //si el caso de inserción entonces debemos borrar el entity para que no cree un producto para nada
                        if (linkInsert_delete)
                        {
                            //en caso de la inserción entonces reseteamos el objeto de la consulta de productos
                            Lista_clientes[0].MarkAsDeleted();
                            linkInsert_delete = false;
                        }

                        // A hit moves the stored client into Lista_clientes so its save writes the
                        // changes.
                        if (ob_Cliente.Query.Load())
                        {
                            ob = ob_Cliente[0];
                            ob_Cliente.DetachEntity(ob);
                            Lista_clientes.AttachEntity(ob);
                            existe = true;
                        }
                        else
                        {
                            existe = false;
                        }


                    }
                    else
                    {
                        existe = false;
                    }

                    bool estado_insert_update = true;

                    // The three modes work as in the product import: discard on match, discard on
                    // miss, or write every row.
                    if (rbsolonuevos.Checked)
                    {
                        // el producto basado en el campo indicado por el cliente en la importación, no debe existir
                        estado_insert_update = !existe;

                        if (!estado_insert_update)
                        {
                            Lista_Descartados.Add(fil);
                        }
                        else
                        {
                            ob = Lista_clientes.AddNew();
                        }
                    }
                    else
                    {
                        if (rbactualiza.Checked)
                        {
                            //El producto basado en el campo indicado por el cliente en la importación, debe existir  
                            estado_insert_update = existe;
                            if (!estado_insert_update)
                            {
                                Lista_Descartados.Add(fil);
                            }
                        }
                        else
                        {
                            //Nuevos y edición (Mezcla de los dos anteriores)
                            if (rbnuevoyact.Checked)
                            {
                                if (!existe)
                                {
                                    ob = Lista_clientes.AddNew();
                                }
                            }
                        }
                    }

                    if (estado_insert_update)
                    {

                        // recorremos todas las columnas asignadas para la importación





                        string url_imagen = "";

                        List<string> Barras = new List<string>();
                        List<string> Contactos = new List<string>();

                        // Defaults for new clients, including the current user and time as text;
                        // only fields left empty by the mappings take them.
                        List<string> Constantes = new List<string>() { "cliente_userAlta==" + BusinessObjects.DBHelperBusiness.nombre_usuario,
                                                                       "cliente_fechaAlta==" + DateTime.Now.ToString(),
                                                                       "cliente_userMod==" + BusinessObjects.DBHelperBusiness.nombre_usuario,
                                                                       "cliente_fechaMod==" + DateTime.Now.ToString(),
                                                                       "cliente_bloqueoAlbaran==false",
                                                                       "cliente_bloqueoPedido==false",
                                                                       "cliente_aplicaRe==false",
                                                                       "cliente_activo==true",
                                                                       "cliente_saldo==0",
                                                                       "cliente_esempresa==false",
                                                                       "cliente_diasaviso==0",
                                                                       "cliente_albaranSinValorar==false",
                                                                       "cliente_envioPorAgencia==false",
                                                                       "Cliente_Sin_Iva==false",
                                                                       "cliente_SujetoRetencion==false",
                                                                       "cliente_aviso==false",
                                                                       "cliente_adjuntar_zip==false",
                                                                       "cliente_aplica_garantia_total==false",
                                                                       "cliente_permiso_proteccion_datos==false",
                                                                       "cliente_Tipo_Opera==0",
                                                                       "cliente_autorizado==false",
                                                                       "cliente_tipoIdentificacion_fk==1",
                                                                       "cliente_paisFact==6",
                                                                       "cliente_paisEnvio==6",
                                                                       "cliente_descuento==0"};

                        // Mapping lines are applied as for products; a failing line is skipped
                        // silently.
                        foreach (string lin in listBoxControl3.Items)
                        {
                            try
                            {
                                campo = lin;
                                if (campo.Contains("<-busqueda->"))
                                {

                                    if (!existe)
                                    {
                                        campo = campo.Replace("<-busqueda->", "|");
                                    }
                                }

                                if (campo.Contains("=="))
                                {
                                    ob.SetColumn(campo.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0], campo.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                                }
                                else if (campo.Contains("|"))
                                {
                                    if (existe)
                                    {
                                        ob.SetColumn(campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[0], gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                    }
                                    else
                                    {
                                        ob.SetColumn(campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[0], gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }


                        //Le asigno el código al cliente
                        if (ob.ClienteCodigo == null)
                        {
                            // A client without a code gets the first entry in cl after
                            // nuevo_codigo_cliente, plus one, e.g. '57' gives '58'. An empty cl
                            // starts at '1'.
                            BusinessObjects.ErpClienteCollection cl = new ErpClienteCollection();
                            cl.nuevo_codigo_cliente();

                            if (cl.Count == 0)
                            {
                                ob.ClienteCodigo = "1";
                            }
                            else
                            {
                                ob.ClienteCodigo = (int.Parse(cl[0].ClienteCodigo) + 1).ToString();
                            }
                        }

                        int localidad;
                        int provincia;
                        // Shipping address: a found province code is stored. A found locality code
                        // replaces the text; otherwise the free text moves to ClienteOLocalidadEnv
                        // and the coded field is cleared.
                        devuelve_provincia_y_localidad(ob.ClienteLocalidadEnv, ob.ClienteCodPostalEnvio, out localidad, out provincia);
                        if (localidad != -1 | provincia != -1)
                        {
                            if (provincia != -1)
                            {
                                ob.ClienteProvEnvio = provincia.ToString();
                            }
                            if (localidad != -1)
                            {
                                ob.ClienteLocalidadEnv = localidad.ToString();
                            }
                            else
                            {
                                ob.ClienteOLocalidadEnv = ob.ClienteLocalidadEnv;
                                ob.ClienteLocalidadEnv = "";
                            }
                        }
                        else
                        {
                            ob.ClienteOLocalidadEnv = ob.ClienteLocalidadEnv;
                            ob.ClienteLocalidadEnv = "";
                        }

                        // Same resolution for the billing address fields.
                        devuelve_provincia_y_localidad(ob.ClienteLocalidadFact, ob.ClienteCodPostalFact, out localidad, out provincia);
                        if (localidad != -1 | provincia != -1)
                        {
                            if (provincia != -1)
                            {
                                ob.ClienteProvinciaFact = provincia.ToString();
                            }
                            if (localidad != -1)
                            {
                                ob.ClienteLocalidadFact = localidad.ToString();
                            }
                            else
                            {
                                ob.ClienteOLocalidadFact = ob.ClienteLocalidadFact;
                                ob.ClienteLocalidadFact = "";
                            }
                        }
                        else
                        {
                            ob.ClienteOLocalidadFact = ob.ClienteLocalidadFact;
                            ob.ClienteLocalidadFact = "";
                        }

                        //Añadimos los campos predeterminados
                        if (!existe)
                        {
                            foreach (string lin in Constantes)
                            {
                                string[] campocont = lin.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries);
                                object columna_actual = ob.GetColumn(campocont[0]);
                                if (String.IsNullOrEmpty(columna_actual.ToString()))
                                {
                                    ob.SetColumn(campocont[0], campocont[1]);
                                }
                            }
                        }


                        try
                        {
                            // Saves the whole Lista_clientes collection; the row is counted only
                            // when the save succeeds.
                            Lista_clientes.Save();

                            if (existe)
                            {
                                updated++;
                                Lista_Editados.Add(fil);
                            }
                            else
                            {
                                added++;
                                Lista_Insertados.Add(fil);
                            }
                        }
                        catch (Exception e2)
                        {
                            MessageBox.Show("Error en el codigo de producto: " + ob.ClienteCodigo + " ...." + e2.Message);
                        }
                    }
                }
                MessageBox.Show("Se han Procesado: " + filas_seleccionadas.Length.ToString() + " clientes\nSe han Insertado: " + added.ToString() + " clientes\nSe han Actualizado: " + updated.ToString() + " clientes");
            }
        }
        #endregion

        #region "Importar Proveedores"
        /// <summary>
        /// Supplier version, mirroring importa_clientes with supplier fields, supplier defaults and
        /// a single address.
        /// </summary>
        private void importa_proveedores()
        {
            Lista_Descartados.Clear();
            Lista_Editados.Clear();
            Lista_Insertados.Clear();
            bool existe = false, linkInsert_delete = false;
            if (MessageBox.Show("Procesar", "Importación excel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BusinessObjects.ErpProveedor ob = null;
                string campo;
                int[] filas_seleccionadas = gridView2.GetSelectedRows();
                string campo_busqueda = "";
                string columna_tabla = "";
                foreach (string lin in listBoxControl3.Items)
                {

                    if (lin.Contains("<-busqueda->"))
                    {
                        campo_busqueda = lin.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        columna_tabla = lin.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[1];
                    }
                }

                int added = 0;
                int updated = 0;
                foreach (int fil in filas_seleccionadas)
                {


                    ob = null;
                    string valor = "";
                    if (campo_busqueda != "")
                    {


                        ErpProveedorCollection ob_Proveedor = new ErpProveedorCollection();

                        // A temporary supplier supplies the column meta data and is marked deleted
                        // before the query runs, as for clients.
                        if (Lista_Prov.Count == 0)
                        {
                            Lista_Prov.AddNew();
                            linkInsert_delete = true;
                        }

                        EntitySpaces.Interfaces.esDynamicQuery dy = ob_Proveedor.es.Query; //obtenemos la interfaz de consulta
                                                                                           //cretamos un campo del esquema de la tabla en concreto proveedor
                        EntitySpaces.Interfaces.esQueryItem esq = new EntitySpaces.Interfaces.esQueryItem(dy, campo_busqueda, Lista_Prov[0].es.Meta.Columns.FindByColumnName(campo_busqueda).esType);
                        dy.Where(esq.Equal(gridView2.GetRowCellValue(fil, columna_tabla))); // establecemos el where de la sentencia, en este caso que sea igual a
                                                                                            //si el caso de inserción entonces debemos borrar el entity para que no cree un producto para nada
                        if (linkInsert_delete)
                        {
                            //en caso de la inserción entonces reseteamos el objeto de la consulta de productos
                            Lista_Prov[0].MarkAsDeleted();
                            linkInsert_delete = false;
                        }

                        // A hit moves the stored supplier into Lista_Prov, so Lista_Prov.Save
                        // writes the changes.
                        if (ob_Proveedor.Query.Load())
                        {
                            ob = ob_Proveedor[0];
                            ob_Proveedor.DetachEntity(ob);
                            Lista_Prov.AttachEntity(ob);
                            existe = true;
                        }
                        else
                        {
                            existe = false;
                        }


                    }
                    else
                    {
                        existe = false;
                    }

                    bool estado_insert_update = true;

                    if (rbsolonuevos.Checked)
                    {
                        // el producto basado en el campo indicado por el cliente en la importación, no debe existir
                        estado_insert_update = !existe;

                        if (!estado_insert_update)
                        {
                            Lista_Descartados.Add(fil);
                        }
                        else
                        {
                            ob = Lista_Prov.AddNew();
                        }
                    }
                    else
                    {
                        if (rbactualiza.Checked)
                        {
                            //El producto basado en el campo indicado por el cliente en la importación, debe existir  
                            estado_insert_update = existe;
                            if (!estado_insert_update)
                            {
                                Lista_Descartados.Add(fil);
                            }
                        }
                        else
                        {
                            //Nuevos y edición (Mezcla de los dos anteriores)
                            if (rbnuevoyact.Checked)
                            {
                                if (!existe)
                                {
                                    ob = Lista_Prov.AddNew();
                                }
                            }
                        }
                    }

                    if (estado_insert_update)
                    {
                        string url_imagen = "";
                        List<string> Barras = new List<string>();
                        List<string> Contactos = new List<string>();

                        // Defaults are applied in order, and proveedor_Activo appears twice, so
                        // the second entry finds the field already set. The obs default stores the
                        // two characters '' as they are.
                        List<string> Constantes = new List<string>() { "proveedor_userAlta==" + BusinessObjects.DBHelperBusiness.nombre_usuario,
                                                                       "proveedor_fechaAlta==" + DateTime.Now.ToString(),
                                                                       "proveedor_userMod==" + BusinessObjects.DBHelperBusiness.nombre_usuario,
                                                                       "proveedor_fechaMod==" + DateTime.Now.ToString(),
                                                                       "proveedor_tipoIdentificacion==2",
                                                                       "proveedor_bloqueoAlbaran==false",
                                                                       "proveedor_bloqueoPedido==false",
                                                                       "proveedor_Activo==true",
                                                                       "proveedor_adjuntar_zip==false",
                                                                       "proveedor_Tipo_Opera==0",
                                                                       "proveedor_Tipo_fac==0",
                                                                       "proveedor_descuento==0",
                                                                       "proveedor_Activo==true",
                                                                       "proveedor_GastosGestion==0",
                                                                       "proveedor_tipo_iva==1",
                                                                       "proveedor_recargo_equival==false",
                                                                       "proveedor_obs==''"};

                        foreach (string lin in listBoxControl3.Items)
                        {
                            try
                            {
                                campo = lin;
                                if (campo.Contains("<-busqueda->"))
                                {

                                    if (!existe)
                                    {
                                        campo = campo.Replace("<-busqueda->", "|");
                                    }
                                }

                                if (campo.Contains("=="))
                                {
                                    ob.SetColumn(campo.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0], campo.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                                }
                                else if (campo.Contains("|"))
                                {
                                    if (existe)
                                    {
                                        ob.SetColumn(campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[0], gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                    }
                                    else
                                    {
                                        ob.SetColumn(campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[0], gridView2.GetRowCellValue(fil, campo.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }


                        //Le asigno el código al proveedor
                        if (ob.ProveedorCodigo == null)
                        {
                            // New code: the first entry in cl after nuevo_codigo_proveedor, plus
                            // one, or '1' when cl is empty.
                            BusinessObjects.ErpProveedorCollection cl = new ErpProveedorCollection();
                            cl.nuevo_codigo_proveedor();

                            if (cl.Count == 0)
                            {
                                ob.ProveedorCodigo = "1";
                            }
                            else
                            {
                                ob.ProveedorCodigo = (int.Parse(cl[0].ProveedorCodigo) + 1).ToString();
                            }
                        }

                        int localidad;
                        int provincia;
                        // A found locality code replaces the text; otherwise the text moves to
                        // ProveedorOLocalidad and the coded field is cleared.
                        devuelve_provincia_y_localidad(ob.ProveedorLocalidad, ob.ProveedorCodPostal, out localidad, out provincia);
                        if (localidad != -1 | provincia != -1)
                        {
                            if (provincia != -1)
                            {
                                ob.ProveedorProvincia = provincia.ToString();
                            }
                            if (localidad != -1)
                            {
                                ob.ProveedorLocalidad = localidad.ToString();
                            }
                            else
                            {
                                ob.ProveedorOLocalidad = ob.ProveedorLocalidad;
                                ob.ProveedorLocalidad = "";
                            }
                        }
                        else
                        {
                            ob.ProveedorOLocalidad = ob.ProveedorLocalidad;
                            ob.ProveedorLocalidad = "";
                        }

                        //Añadimos los campos predeterminados
                        if (!existe)
                        {
                            foreach (string lin in Constantes)
                            {
                                string[] campocont = lin.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries);
                                object columna_actual = ob.GetColumn(campocont[0]);
                                if (String.IsNullOrEmpty(columna_actual.ToString()))
                                {
                                    ob.SetColumn(campocont[0], campocont[1]);
                                }
                            }
                        }

                        try
                        {
                            // Saves Lista_Prov and counts the row only when the save succeeds.
                            Lista_Prov.Save();

                            if (existe)
                            {
                                updated++;
                                Lista_Editados.Add(fil);
                            }
                            else
                            {
                                added++;
                                Lista_Insertados.Add(fil);
                            }
                        }
                        catch (Exception e2)
                        {
                            MessageBox.Show("Error en el codigo de producto: " + ob.ProveedorCodigo + " ...." + e2.Message);
                        }
                    }
                }
                MessageBox.Show("Se han Procesado: " + filas_seleccionadas.Length.ToString() + " proveedores\nSe han Insertado: " + added.ToString() + " proveedores\nSe han Actualizado: " + updated.ToString() + " proveedores");
            }
        }

        //Este procedimiento devuelve el codigo de la localidad indicada y el codigo de la provincia
        //los parámetros de input son la localidad, campo libre que puede contener el código o el nombre de la localidad
        //y el codigo postal del cliente
        public void devuelve_provincia_y_localidad(string localidad, string cod_postal, out int idlocalidad, out int idprovincia)
        {
            // Resolves a locality and a province. The province comes from the first two digits of
            // the postal code. The locality is either the free text itself, when it starts with
            // those digits, or is searched by name within that province. -1 means not found.
            List<string> Lista_loc = new List<string>();
            idlocalidad = -1;
            idprovincia = -1;

            // A null, blank or letter-first postal code becomes empty, which leaves both results
            // at -1.
            if (cod_postal == null)
                cod_postal = "";
            else
            {



                if (cod_postal.Trim().Length > 0)
                {
                    if (Char.IsLetter(cod_postal[0]))
                    {
                        cod_postal = "";
                    }
                }
                else
                    cod_postal = "";
            }

            // Codes of two characters or fewer give nothing. Four-character codes get a leading
            // zero, e.g. '8001' becomes '08001' and gives province 8.
            if (cod_postal.Trim().Length > 2)
            {

                //comprobamos si tiene 4 caracteres, en cuyo caso le añadimos un 0

                if (cod_postal.Trim().Length == 4)
                {
                    cod_postal = "0" + cod_postal;
                }



                try
                {
                    // A non-numeric prefix leaves the province at -1, and that -1 is still used in
                    // the locality query.
                    idprovincia = int.Parse(cod_postal.Substring(0, 2));
                }
                catch
                {
                }



                if (localidad != null)
                {
                    if (localidad.Trim().Length > 1)
                    {
                        // Text not starting with the postal prefix is treated as a name: quotes
                        // are doubled for the SQL literal, and the words are matched with LIKE.
                        // The search uses one word, then two, three and four while the match is
                        // not unique, e.g. '%Villa%', '%Villa Nueva%', '%Villa Nueva Alta%'.
                        if (localidad.Substring(0, 2) != cod_postal.Substring(0, 2))
                        {

                            string[] palabras = localidad.Replace("'", "''").Split(new char[] { ' ' });
                            if (palabras.Length > 0)
                            {
                                Lista_loc = BusinessObjects.DBHelperBusiness.Obtener_Registros_ERP_COMUN("ERP_LOCALIDAD", new List<string>() { "localidad_codigo" }, "localidad_provincia_fk=" + idprovincia.ToString() + " And localidad_nombre like '%" + palabras[0] + "%'");

                                if (Lista_loc.Count > 0)
                                {
                                    if (Lista_loc.Count == 1)
                                    {
                                        // Only a single match is accepted; the last character of
                                        // the returned text is dropped before it is parsed as the
                                        // code.
                                        idlocalidad = int.Parse(Lista_loc[0].Substring(0, Lista_loc[0].Length - 1));
                                    }
                                    else
                                    {
                                        if (palabras.Length > 1)
                                        {
                                            Lista_loc = BusinessObjects.DBHelperBusiness.Obtener_Registros_ERP_COMUN("ERP_LOCALIDAD", new List<string>() { "localidad_codigo" }, "localidad_provincia_fk=" + idprovincia.ToString() + " And localidad_nombre like '%" + palabras[0] + " " + palabras[1] + "%'");

                                            if (Lista_loc.Count > 0)
                                            {
                                                if (Lista_loc.Count == 1)
                                                {
                                                    idlocalidad = int.Parse(Lista_loc[0].Substring(0, Lista_loc[0].Length - 1));
                                                }
                                                else
                                                {
                                                    if (palabras.Length > 2)
                                                    {
                                                        Lista_loc = BusinessObjects.DBHelperBusiness.Obtener_Registros_ERP_COMUN("ERP_LOCALIDAD", new List<string>() { "localidad_codigo" }, "localidad_provincia_fk=" + idprovincia.ToString() + " And localidad_nombre like '%" + palabras[0] + " " + palabras[1] + " " + palabras[2] + "%'");
                                                        if (Lista_loc.Count == 1)
                                                        {
                                                            idlocalidad = int.Parse(Lista_loc[0].Substring(0, Lista_loc[0].Length - 1));
                                                        }
                                                        else
                                                        {
                                                            if (palabras.Length > 3)
                                                            {
                                                                Lista_loc = BusinessObjects.DBHelperBusiness.Obtener_Registros_ERP_COMUN("ERP_LOCALIDAD", new List<string>() { "localidad_codigo" }, "localidad_provincia_fk=" + idprovincia.ToString() + " And localidad_nombre like '%" + palabras[0] + " " + palabras[1] + " " + palabras[2] + " " + palabras[3] + "%'");
                                                                if (Lista_loc.Count == 1)
                                                                {
                                                                    idlocalidad = int.Parse(Lista_loc[0].Substring(0, Lista_loc[0].Length - 1));
                                                                }
                                                            }
                                                        }

                                                    }
                                                }
                                            }



                                        }
                                    }


                                }

                            }
                        }
                        else
                        {
                            //asumimos que el campo localidad era el código en lugar del nombre
                            try
                            {
                                // Text starting with the postal prefix, e.g. '28079' with postal
                                // code '28001', is parsed as the locality code; non-numeric text
                                // leaves -1.
                                idlocalidad = int.Parse(localidad);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            //Si el cod postal no tiene el dato suficiente no hacemos nada ya que no tendríamos provincia
        }

        #endregion

        /// <summary>
        /// Refits the column widths after every sort.
        /// </summary>
        private void gridView2_EndSorting(object sender, EventArgs e)
        {
            gridView2.BestFitColumns();
        }

        /// <summary>
        /// Returns the Excel column of the first search mapping, or empty text when there is none.
        /// </summary>
        private string obtener_campo_busqueda()
        {
            string campo_buscado = "";

            foreach (string lin in listBoxControl3.Items)
            {

                if (lin.Contains("<-busqueda->"))
                {
                    string campo_busqueda = lin.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[0];
                    string columna_tabla = lin.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[1];
                    campo_buscado = columna_tabla;
                    break;
                }
            }

            return campo_buscado;
        }

        /// <summary>
        /// Asks the provider for MAX(LEN(column)) over the sheet's search column. Without a search
        /// mapping nothing is queried. Any failure, such as an unknown column or a null result,
        /// gives 0 and therefore no padding.
        /// </summary>
        private int devuelve_max_longitud(string hoja)
        {
            int resultado=0;
            string campo_buscado = obtener_campo_busqueda();
            if (campo_buscado != "")
            {
                DataSet ds = new DataSet();

                System.Data.OleDb.OleDbDataAdapter myCommand = new System.Data.OleDb.OleDbDataAdapter("SELECT MAX(LEN([" + campo_buscado + "])) AS max_longitud FROM [" + hoja + "]", con);
                myCommand.TableMappings.Add("tbl", "Table");
                try
                {
                    myCommand.Fill(ds);

                    DataTable attr = ds.Tables[0];
                    resultado = int.Parse(attr.Rows[0][0].ToString());
                }
                catch
                {
                }
            }

            return resultado;
        }

        /// <summary>
        /// Busca los artículos de la lista pasada relacionados con el codprov, si alguno de los enviados no existe, lo desactivamos
        /// La idea es que cuando se importa el catálogo de un proveedor completo, no exista algo vendible por nosotros que no esté en el catálogo
        /// El parámetro procesados es la lista de artículos que se han procesado para saber lo que hay que desactivar.
        /// </summary>
        /// <param name="procesados"></param>
        /// <param name="codprov"></param>
        private void deshabilita_descatalogados(List<string> procesados, int codprov)
        {
            // Collects the codes of this supplier's products that are not in procesados. Each of
            // those is deactivated when its view row with warehouse code '-1' shows real stock of
            // 0 or less; products with stock, or without that row, stay active.
            List<string> resultado = new List<string>();

            ErpProductoCollection prod_con_stock = new ErpProductoCollection();


            prod_con_stock.Query.Where(prod_con_stock.Query.ProductoCodproveedor == codprov.ToString());
               
            
                
                if (prod_con_stock.Query.Load())
                {
                    foreach (ErpProducto ob in prod_con_stock)
                    {
                        // Keeps the window responsive while the supplier's products are walked.
                        System.Windows.Forms.Application.DoEvents();
                        if (procesados.IndexOf(ob.ProductoCodigo) == -1)
                        {

                            resultado.Add(ob.ProductoCodigo);
                        }
                    }
                }
                

            foreach (string lin in resultado)
            {
                VistaProductosConStock ob = new VistaProductosConStock();
                ob.Query.Where(ob.Query.ProductoCodigo == lin && ob.Query.AcumuladoCodAlmacen == "-1");
                if (ob.Query.Load())
                {
                    if(ob.AcumuladoStockReal <= 0)
                    {
                        // Each product to deactivate is loaded and saved on its own, separately
                        // from prod_con_stock.
                        ErpProducto ob2 = new ErpProducto();
                        ob2.Query.Where(ob2.Query.ProductoCodigo == lin);
                        if(ob2.Query.Load())
                        {
                            ob2.ProductoDesactivado = true;
                            ob2.Save();
                        }
                    }
                }
            }


            prod_con_stock.Save();
        }

        /// <summary>
        /// Warehouse picker: the selected code replaces the box, and the name is filled in when the
        /// editor is validated.
        /// </summary>
        private void buttonEdit1_ButtonClick_1(object sender, ButtonPressedEventArgs e)
        {
            edtcodalm.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
        }

        private void edtcodalm_Validated(object sender, EventArgs e)
        {
            // Shows the warehouse name for the code; the import checks the code itself again with
            // ExisteCodigo.
            edtnomalmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(edtcodalm.Text);
        }



        #region "Creación automática de inventario"
        /// <summary>
        /// Creates an inventory header for the warehouse, not yet generated and stamped with the
        /// current time, and returns its code. The code is the next number, e.g. 42 when
        /// Obtener_Siguiente_Inventario returns 41, and 1 when it returns -1.
        /// </summary>
        private int Crear_inventario(string cod_almacen)
        {
            int resultado = -1;
            ErpInventarioCollection oblin = new ErpInventarioCollection();
            int ultimo = DBHelperBusiness.Obtener_Siguiente_Inventario(TiendaComun.UsuarioData.Empresa);
            if (ultimo != -1)
                resultado = ultimo + 1;
            else
                resultado = 1;

            ErpInventario oblinn = oblin.AddNew();
            oblinn.InventarioCodigo = resultado.ToString();
            oblinn.InventarioCodAlmacenFk = cod_almacen;
            oblinn.InventarioGenerado = false;
            oblinn.InventarioFechaHora = DateTime.Now;           
            oblin.Save();

            return resultado;
        }

        /// <summary>
        /// Exports the grid to Excel through FuncionesComponentes; InitializeComponent hides this
        /// button.
        /// </summary>
        private void btnexporta_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(gridControl2, false, "",true);
        }

        #endregion

        #region "Campos que se activan si existen en la asignación"
        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        private void txtrutaExcel_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
