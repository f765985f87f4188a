/*
 * Imports a supplier order from an Excel workbook. A sheet read through OLE DB fills a read-only
 * grid, and the user builds text rules in listBoxControl3 that tie order-line fields to sheet
 * columns ("Campo|Columna"), to constants ("Campo==valor") or to a lookup key
 * ("Campo<-busqueda->Columna"). The steps run in order: open the file, pick a sheet (which fills
 * the grid and both field lists), build or load rules, then process the selected rows. Processing
 * matches each row to a product or creates one, and collects order lines in objeto. It records
 * each row in Lista_Insertados or Lista_Descartados for the grid to paint, and generates the order
 * only when no row was discarded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using galriVik.Informes;
using System.IO;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.PedProveedor
{
    /// <summary>
    /// Shared state links the handlers: con is opened by the "Abrir excel" button and read when a
    /// sheet is chosen, objeto and the two status lists are filled by the processing button and
    /// read by the cell painter, and the rule strings in listBoxControl3 are the only link between
    /// the mapping buttons and processing. The rules survive a change of sheet or workbook, so
    /// rules built for one file can be reused on another whose column names match.
    /// </summary>
    public class frmImportarExcelPedido : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced each time a workbook is opened, read by cmbhoja_SelectedIndexChanged for every
        /// sheet load, and closed in frmImportarExcelPedido_FormClosed. It stays null until a
        /// workbook has been opened.
        /// </summary>
        private OleDbConnection con;
        private List<List<string>> datosExcel;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private DevExpress.XtraEditors.ButtonEdit txtrutaExcel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblfacturas;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblcuenta;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.ComboBox cmbhoja;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private bool modoAsignarColumna = false;
        private int i = 0;
        /// <summary>
        /// Grid row handles whose processing finished without an exception in the current run.
        /// gridView2_CustomDrawCell paints these green, and simpleButton1_Click_1 clears the list
        /// at the start of every run.
        /// </summary>
        List<int> Lista_Insertados = new List<int>();
        /// <summary>
        /// Grid row handles whose processing threw in the current run. gridView2_CustomDrawCell
        /// paints them red. If any handle is here when the rows are done, the order is not
        /// generated.
        /// </summary>
        List<int> Lista_Descartados = new List<int>();
        List<int> Lista_nuevos = new List<int>();
        /// <summary>
        /// Used first only for its column names, which cargarListaDeCampos offers as fields to
        /// assign. Each processing run replaces it with a new empty collection and appends one line
        /// per processed row. That collection is what
        /// PedidoProveedorCN.GeneraPedidoProveedorDesdeImportador receives.
        /// </summary>
        private ErpVistaLineaPedidoImportarCollection objeto = new ErpVistaLineaPedidoImportarCollection();
        /// <summary>
        /// The same column instance is added again after every sheet load, because
        /// cmbhoja_SelectedIndexChanged clears gridView2.Columns first. It is appended after the
        /// sheet's columns, so it is never at AbsoluteIndex 0 and is never offered in
        /// listBoxControl2.
        /// </summary>
        private GridColumn Nueva_columna = new GridColumn();
        private System.ComponentModel.IContainer components = null;

        public frmImportarExcelPedido()
        {
            InitializeComponent();

        }


        /// <summary>
        /// An empty or missing path stops with a message. Otherwise the workbook is opened with the
        /// ACE provider, and the Jet provider is tried if that open throws. Sheet names are then
        /// listed in cmbhoja. Setting SelectedIndex to 0 at the end raises
        /// cmbhoja_SelectedIndexChanged, which loads the first sheet into the grid.
        /// </summary>
        private void cargaColumnasExcel_Click(object sender, EventArgs e)
        {
            if (txtrutaExcel.Text.Trim() == "")
            {
             	MessageBox.Show("Debe seleccionar un archivo para importar");   
            }
            else
                if (!File.Exists(txtrutaExcel.Text.Trim()))
                {
                    MessageBox.Show("No existe el archivo seleccionado");
                }
                else
                {
                    // HDR=YES makes the first sheet row the column names that the rules refer to.
                    // IMEX=1 asks the provider to read mixed-type columns as text, which suits the
                    // later GetRowCellDisplayText and Convert.ToDecimal calls.
                    con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtrutaExcel.Text + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");
                    try
                    {
                        con.Open();
                    }
                    catch
                    {
                        // Fallback for workbooks in the older binary format, which the Excel 8.0
                        // property selects. Only the first open is guarded, so a failure here
                        // leaves the handler as an exception.
                        con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtrutaExcel.Text + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=YES\"");
                        con.Open();
                    }

                    System.Data.DataTable worksheets = null;
                    // The "Tables" schema with table type "Table" lists the workbook's sheets.
                    // Column 2 of each returned row is TABLE_NAME, which is the name used in the
                    // bracketed SELECT when a sheet is loaded.
                    worksheets = con.GetSchema("Tables", new string[] { null, null, null, "Table" });

                    cmbhoja.Items.Clear();
                    for (int f = 0; f < worksheets.Rows.Count; f++)
                        cmbhoja.Items.Add(worksheets.Rows[f][2].ToString());
                    // With no sheets the handler stops after the message. The grid and field lists
                    // keep whatever an earlier workbook had put there.
                    if (cmbhoja.Items.Count == 0)
                    {
                        MessageBox.Show("No hay información en el excell seleccionado");
                        return;
                    }
                    else
                        cmbhoja.SelectedIndex = 0;

                }
            
        }

        /// <summary>
        /// Only fills the path box. The workbook is not opened until cargaColumnasExcel is clicked,
        /// so the path can also be typed or edited by hand.
        /// </summary>
        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtrutaExcel.Text = openFileDialog1.FileName;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Rebuilds both pick lists after a sheet is bound. listBoxControl1 gets the collection's
        /// columns plus three extra names (Modelo, ConcatenarConDescripcion, Raiz) that exist only
        /// as keys understood by the processing step. listBoxControl2 gets the grid's column field
        /// names. Rebuilding drops the asterisk marks set by simpleButton2_Click, but the rules in
        /// listBoxControl3 are left as they are.
        /// </summary>
        private void cargarListaDeCampos()
        {
            listBoxControl1.Items.Clear();
            listBoxControl2.Items.Clear();
            objeto.CreateColumnsForBinding();
            List<string> column = objeto.GetAllColumns();
            listBoxControl1.Items.Clear();
            foreach (string temp in column)
            {
                listBoxControl1.Items.Add(temp);
                
            }
            listBoxControl1.Items.Add("Modelo");
            listBoxControl1.Items.Add("ConcatenarConDescripcion");
            listBoxControl1.Items.Add("Raiz");

            // Filled before the Procesado column is appended, so the status column cannot be
            // picked as a source column.
            foreach (GridColumn temp in gridView2.Columns)
            {
                listBoxControl2.Items.Add(temp.FieldName);
            }
            // BeginUpdate and EndUpdate batch the column change into one layout pass.
            // ForceInitialize then makes the grid build its view with the new column right away.
            gridView2.BeginUpdate();
            Nueva_columna.Name = "Procesado";
            Nueva_columna.FieldName = "Procesado";
            Nueva_columna.UnboundType = DevExpress.Data.UnboundColumnType.String;
            Nueva_columna.Visible = true;
            gridView2.Columns.Add(Nueva_columna);
            gridView2.EndUpdate();
            gridControl2.ForceInitialize();
        }

        private void gridControl2_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Requires exactly one field and one column selected. It adds a rule "Field|Column" with
        /// every asterisk stripped, so an item already marked still yields a clean name. For
        /// example, picking "*Precio" and "PVP" adds "Precio|PVP" and leaves the lists showing
        /// "*Precio" and "*PVP". Mapping the same field twice is allowed, and processing keeps the
        /// last one.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count ==1 )
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*","") + "|" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*",""));
                if (!listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Contains("*"))
                {
                    // SetItemValue replaces the item text at the selected index. The Contains
                    // check keeps repeated clicks from stacking several asterisks.
                    listBoxControl1.SetItemValue("*" + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex), listBoxControl1.SelectedIndex);
                }
                if (!listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Contains("*"))
                {
                    listBoxControl2.SetItemValue("*" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex), listBoxControl2.SelectedIndex);
                }
            }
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

        /// <summary>
        /// Delete removes the single selected rule after a Yes. The asterisk marks on the matching
        /// items in the pick lists stay in place.
        /// </summary>
        private void listBoxControl3_KeyUp(object sender, KeyEventArgs e)
        {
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
        /// Builds a constant rule "Field==value" from the input box. For example, field IVA and
        /// value 10 give "IVA==10". Processing honours constants only for IVA, Destino, Dto1, Dto2,
        /// Dto3, Modelo, Raiz and ConcatenarConDescripcion, and for those the constant overrides
        /// any mapped column.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex) + "==" + Inputbox.showInputBox("Asignar valor constante", "Introduce el valor para " + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex),""));
            }

        }

        /// <summary>
        /// Runs the import in stages. It asks for the order header, parses the rules into column
        /// names and constants, and validates that a key and the price and quantity are mapped.
        /// Then, for each selected row, it finds or creates the product and appends an order line
        /// to objeto, catching any exception per row. If no row was discarded, the order is
        /// generated from objeto and the header data.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {

            // iva is the IVA written to a line when neither an IVA column nor an IVA constant is
            // assigned. multipilo is written as PedirMultiplosDe on every warehouse record created
            // for a new product.
            int iva = 21;
            int multipilo = 1;


            // Clearing both lists first means the row colours describe only this run.
            Lista_Descartados.Clear();
            Lista_Insertados.Clear();
            // The dialog collects the header data. Its DatosPedidoProv dictionary is read later
            // through the "Proveedor" key to filter references, and it is passed whole to order
            // generation.
            FrmObtenerDatosProvImporta obtenerdato = new FrmObtenerDatosProvImporta();
            obtenerdato.ShowDialog();
            obtenerdato.Dispose();
            // Anything but OK cancels before any rule parsing or database access.
            if (obtenerdato.DialogResult != DialogResult.OK)
            {
                MessageBox.Show("No se han rellenado correctamente los datos de la generación del pedido del proveedor. Proceso cancelado");
                obtenerdato.Dispose();
            }
            else
            {

                // Warehouses with AlmacenPra set are loaded once per run. Each product created
                // during the run gets one ProductoPRA record per warehouse in this list.
                ErpAlmacenCollection almacenes = new ErpAlmacenCollection();
                almacenes.Query.Where(almacenes.Query.AlmacenPra == true);
                almacenes.Query.Load();



                // A fresh collection, so lines from an earlier run that was blocked by discarded
                // rows are not submitted again.
                objeto = new ErpVistaLineaPedidoImportarCollection();

                if (MessageBox.Show("Procesar", "Importación excel", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpVistaLineaPedidoImportar lineaPedido;
                    ErpProducto producto;
                    int[] seleccionadas = gridView2.GetSelectedRows();
                    // busqueda will hold the field chosen as lookup key. Each of the other strings
                    // holds the sheet column mapped to a field, and an empty string means the
                    // field is not mapped. modelo, concatenar_valor and raiz_p hold per-row values
                    // computed from those columns or from constants.
                    String busqueda = "";
                    String busquedaC = "";
                    String Codigo = "";
                    String CodBarras = "";
                    String Descripcion = "";
                    String Referencia = "";
                    String destino = "";
                    String Precio = "";
                    String DtoEuros = "";
                    String Dto1 = "";
                    String Dto2 = "";
                    String Dto3 = "";
                    String Iva = "";
                    String Cantidad = "";
                    String modelo = "";
                    String modelo_p = "";
                    String concatenar = "";
                    String concatenar_valor = "";
                    String raiz = "";
                    String raiz_p = "";
                    // Constant overrides from "Field==value" rules, keyed by lowercase names such
                    // as "iva" or "dto1". When a field has several constant rules, the later rule
                    // replaces the earlier value.
                    Dictionary<string, string> asigna_fijo = new Dictionary<string, string>();
                    // Each rule is checked against every field name, with exact, case-sensitive
                    // comparison. Replacing "<-busqueda->" with "|" lets a lookup rule also count
                    // as a column mapping. For example, "CodBarras<-busqueda->EAN" sets CodBarras
                    // to "EAN" here and busqueda to "CodBarras" in the next loop. When a field is
                    // mapped twice, the last rule in the list wins.
                    foreach (string temp in listBoxControl3.Items)
                    {
                        string busq = temp;
                        busq = temp.Replace("<-busqueda->", "|");
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Codigo")
                        {
                            Codigo = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "CodBarras")
                        {
                            CodBarras = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Raiz")
                        {
                            raiz = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }

                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Referencia")
                        {
                            Referencia = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Descripcion")
                        {
                            Descripcion = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Cantidad")
                        {
                            Cantidad = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Precio")
                        {
                            Precio = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Dto1")
                        {
                            Dto1 = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Dto2")
                        {
                            Dto2 = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Dto3")
                        {
                            Dto3 = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "IVA")
                        {
                            Iva = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Destino")
                        {
                            destino = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "Modelo")
                        {
                            modelo_p = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "ConcatenarConDescripcion")
                        {
                            concatenar = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("|") && busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[0] == "DtoEuros")
                        {
                            DtoEuros = busq.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)[1];
                        }

                        //Modifica los parametros a asignar, sobreescribiendo el valor del campo excell
                        if (busq.Contains("==") && busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0] == "IVA")
                        {
                            // Setting through the indexer would give the same result. The Add
                            // branch runs only for the first constant seen for this field.
                            if (!asigna_fijo.ContainsKey("iva"))
                            {
                                asigna_fijo.Add("iva", busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            }
                            else
                            {
                                asigna_fijo["iva"] = busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1];
                            }
                        }
                        if (busq.Contains("==") && busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0] == "Destino")
                        {
                            if (!asigna_fijo.ContainsKey("destino"))
                                asigna_fijo.Add("destino", busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            else
                                asigna_fijo["destino"] = busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("==") && busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0] == "Dto1")
                        {
                            if (!asigna_fijo.ContainsKey("dto1"))
                            {
                                asigna_fijo.Add("dto1", busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            }
                            else
                            {
                                asigna_fijo["dto1"] = busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1];
                            }
                        }
                        if (busq.Contains("==") && busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0] == "Dto2")
                        {
                            if (!asigna_fijo.ContainsKey("dto2"))
                            {
                                asigna_fijo.Add("dto2", busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            }
                            else
                            {
                                asigna_fijo["dto2"] = busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1];
                            }
                        }
                        if (busq.Contains("==") && busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0] == "Dto3")
                        {
                            if (!asigna_fijo.ContainsKey("dto3"))
                            {
                                asigna_fijo.Add("dto3", busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            }
                            else
                            {
                                asigna_fijo["dto3"] = busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1];
                            }
                        }
                        if (busq.Contains("==") && busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0] == "Modelo")
                        {
                            if (!asigna_fijo.ContainsKey("modelo"))
                                asigna_fijo.Add("modelo", busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            else
                                asigna_fijo["modelo"] = busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("==") && busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0] == "Raiz")
                        {
                            if (!asigna_fijo.ContainsKey("raiz"))
                                asigna_fijo.Add("raiz", busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            else
                                asigna_fijo["raiz"] = busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (busq.Contains("==") && busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0] == "ConcatenarConDescripcion")
                        {
                            if (!asigna_fijo.ContainsKey("concatenar"))
                                asigna_fijo.Add("concatenar", busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                            else
                                asigna_fijo["concatenar"] = busq.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1];
                        }

                    }
                    // At least one of Codigo, CodBarras or Referencia must be mapped to a column,
                    // and Precio and Cantidad both must be. Returning here leaves objeto empty and
                    // both status lists cleared.
                    if (Codigo == "" && CodBarras == "" && Referencia == "")
                    {
                        MessageBox.Show("Debe Asignar Referencia, Codigo o CodBarras");
                        return;
                    }
                    else
                        if (Precio == "" || Cantidad == "")
                        {
                            MessageBox.Show("Debe Asignar, Precio y Cantidad");
                            return;
                        }

                    // Only the field name of a lookup rule steers the search. The cell is read
                    // through the column already stored for that field, and with several lookup
                    // rules the last one decides.
                    foreach (String temp in listBoxControl3.Items)
                    {
                        if (temp.Contains("<-busqueda->"))
                        {
                            busqueda = temp.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[0];
                            busquedaC = temp.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                    }

                    // lineaPedido is reset per row, so a row that throws before AddNew leaves no
                    // line in objeto.
                    foreach (int row in seleccionadas)
                    {
                        lineaPedido = null;
                        // Without a lookup rule the first row shows the message and the method
                        // returns. No row is marked and no order is generated.
                        if (busqueda != "")
                        {
                            // Any exception in the row, such as Convert.ToDecimal on empty or
                            // non-numeric text or a failed database call, sends the row to
                            // Lista_Descartados, and the loop goes on with the next row.
                            try
                            {
                                String codigoProducto = "";
                                // Lookup by field. Codigo matches the product code exactly.
                                // CodBarras tries the product's own barcode and then the secondary
                                // barcode table. Referencia tries the product's supplier reference
                                // for this supplier and then the reference table with TipoPer 0. A
                                // blank cell, no match or any other busqueda value leaves
                                // codigoProducto empty, which sends the row down the new-product
                                // path.
                                switch (busqueda)
                                {
                                    case "Codigo":
                                        if (gridView2.GetRowCellDisplayText(row, Codigo).Trim() != "")
                                        {
                                            ErpProducto buscacod = new ErpProducto();
                                            buscacod.Query.Where(buscacod.Query.ProductoCodigo == gridView2.GetRowCellDisplayText(row, Codigo));
                                            if (buscacod.Query.Load())
                                            {
                                                codigoProducto = buscacod.ProductoCodigo;
                                            }
                                        }
                                        break;
                                    case "CodBarras":
                                        if (gridView2.GetRowCellDisplayText(row, CodBarras).Trim() != "")
                                        {
                                            ErpProducto productotemporal = new ErpProducto();
                                            productotemporal.Query.es.Top = 1;
                                            productotemporal.Query.Where(productotemporal.Query.ProductoCodigoBarras == gridView2.GetRowCellDisplayText(row, CodBarras));
                                            if (productotemporal.Query.Load())
                                            {
                                                codigoProducto = productotemporal.ProductoCodigo;
                                            }
                                            else
                                            {
                                                ErpProductoCodbarras blp = new ErpProductoCodbarras();
                                                blp.Query.es.Top = 1;
                                                blp.Query.Where(blp.Query.ProdCodbarraCodigo == gridView2.GetRowCellDisplayText(row, CodBarras));
                                                if (blp.Query.Load())
                                                {
                                                    codigoProducto = blp.ProdCodbarraCodproducto;
                                                }
                                            }
                                        }
                                        break;
                                    case "Referencia":
                                        if (gridView2.GetRowCellDisplayText(row, Referencia).Trim() != "")
                                        {
                                            ErpProducto productotemporal = new ErpProducto();
                                            productotemporal.Query.es.Top = 1;
                                            productotemporal.Query.Where(productotemporal.Query.ProductoRefproveedor == gridView2.GetRowCellDisplayText(row, Referencia) & productotemporal.Query.ProductoCodproveedor == obtenerdato.DatosPedidoProv["Proveedor"]);
                                            if (productotemporal.Query.Load())
                                            {
                                                codigoProducto = productotemporal.ProductoCodigo;
                                            }
                                            else
                                            {
                                                ErpProductoReferencias productotemporalref = new ErpProductoReferencias();
                                                productotemporalref.Query.es.Top = 1;
                                                productotemporalref.Query.Where(productotemporalref.Query.Referencia == gridView2.GetRowCellDisplayText(row, Referencia) & productotemporalref.Query.CodFabPro == obtenerdato.DatosPedidoProv["Proveedor"] & productotemporalref.Query.TipoPer == 0);
                                                if (productotemporalref.Query.Load())
                                                {
                                                    codigoProducto = productotemporalref.CodArticulo;
                                                }
                                            }

                                        }
                                        break;
                                }

                                // Existing product. It is reloaded by code and the line takes its
                                // code. The description comes from the mapped column when that
                                // cell is not blank, and otherwise from the product.
                                if (codigoProducto != "")
                                {
                                    ErpProducto platest = new ErpProducto();
                                    platest.Query.Where(platest.Query.ProductoCodigo == codigoProducto);
                                    platest.Query.Load();
                                    producto = platest;
                                    lineaPedido = objeto.AddNew();
                                    lineaPedido.Codigo = producto.ProductoCodigo;
                                    if (Descripcion != "")
                                    {
                                        string Campob = gridView2.GetRowCellDisplayText(row, Descripcion);
                                        if (Campob != "")
                                        {
                                            lineaPedido.Descripcion = Campob;
                                        }
                                        else
                                            lineaPedido.Descripcion = producto.ProductoDescripcion;
                                    }
                                    else
                                        lineaPedido.Descripcion = producto.ProductoDescripcion;
                                    if (Referencia != "")
                                        lineaPedido.Referencia = gridView2.GetRowCellDisplayText(row, Referencia);
                                    else
                                        lineaPedido.Referencia = "";
                                    if (CodBarras != "")
                                        lineaPedido.CodBarras = gridView2.GetRowCellDisplayText(row, CodBarras);
                                    else
                                        lineaPedido.CodBarras = "";
                                    // Convert.ToDecimal parses the grid's display text with the
                                    // current culture, so the decimal separator in the sheet must
                                    // match it. An empty Precio or Cantidad cell throws, and the
                                    // row is discarded.
                                    lineaPedido.Precio = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Precio));
                                    lineaPedido.Cantidad = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Cantidad));
                                    if (Dto1 != "")
                                    {
                                        lineaPedido.Dto1 = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Dto1));
                                    }
                                    else
                                    {
                                        lineaPedido.Dto1 = 0;
                                    }
                                    if (Dto2 != "")
                                    {
                                        lineaPedido.Dto2 = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Dto2));
                                    }
                                    else
                                    {
                                        lineaPedido.Dto2 = 0;
                                    }
                                    if (Dto3 != "")
                                        lineaPedido.Dto3 = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Dto3));
                                    else
                                        lineaPedido.Dto3 = 0;

                                    // Constants are applied after the column values, so a
                                    // "Dto1==5" rule replaces whatever the Dto1 column holds on
                                    // every row.
                                    if (asigna_fijo.ContainsKey("dto1"))
                                    {
                                        lineaPedido.Dto1 = Convert.ToDecimal(asigna_fijo["dto1"]);
                                    }
                                    if (asigna_fijo.ContainsKey("dto2"))
                                    {
                                        lineaPedido.Dto2 = Convert.ToDecimal(asigna_fijo["dto2"]);
                                    }
                                    if (asigna_fijo.ContainsKey("dto3"))
                                    {
                                        lineaPedido.Dto3 = Convert.ToDecimal(asigna_fijo["dto3"]);
                                    }

                                    if (modelo_p != "")
                                    {
                                        modelo = gridView2.GetRowCellDisplayText(row, modelo_p);
                                    }
                                    if (asigna_fijo.ContainsKey("modelo"))
                                    {
                                        modelo = asigna_fijo["modelo"];
                                    }
                                    if (concatenar != "")
                                    {
                                        concatenar_valor = gridView2.GetRowCellDisplayText(row, concatenar);
                                    }
                                    if (asigna_fijo.ContainsKey("concatenar"))
                                    {
                                        concatenar_valor = asigna_fijo["concatenar"];
                                    }
                                    // Appended after the description has been chosen, separated by
                                    // one space. For example, "Tornillo" with the value "M8"
                                    // becomes "Tornillo M8".
                                    if (concatenar_valor != "")
                                    {
                                        lineaPedido.Descripcion = lineaPedido.Descripcion + " " + concatenar_valor;
                                    }
                                    if (DtoEuros != "")
                                        lineaPedido.DtoEuros = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, DtoEuros));
                                    else
                                        lineaPedido.DtoEuros = 0;
                                    if (destino != "")
                                    {
                                        lineaPedido.Destino = gridView2.GetRowCellDisplayText(row, destino);
                                    }
                                    else
                                        lineaPedido.Destino = "";
                                    if (asigna_fijo.ContainsKey("destino"))
                                    {
                                        lineaPedido.Destino = asigna_fijo["destino"];
                                    }
                                    // Order of precedence for IVA: the constant first, then the
                                    // mapped column, then the default of 21.
                                    if (Iva != "")
                                        lineaPedido.Iva = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Iva));
                                    else
                                        lineaPedido.Iva = iva;
                                    if (asigna_fijo.ContainsKey("iva"))
                                    {
                                        lineaPedido.Iva = Convert.ToDecimal(asigna_fijo["iva"]);
                                    }

                                    // If the line has a reference that neither the product's own
                                    // supplier-reference fields nor the reference table (TipoPer
                                    // 0) record for this supplier, a reference row is saved. That
                                    // way a later import with Referencia as lookup key finds this
                                    // product.
                                    if (lineaPedido.Referencia != "")
                                    {
                                        ErpProducto comprobarpro = new ErpProducto();
                                        comprobarpro.Query.es.Top = 1;
                                        comprobarpro.Query.Where(comprobarpro.Query.ProductoCodigo == lineaPedido.Codigo & comprobarpro.Query.ProductoRefproveedor == lineaPedido.Referencia & comprobarpro.Query.ProductoCodproveedor == obtenerdato.DatosPedidoProv["Proveedor"]);
                                        if (!comprobarpro.Query.Load())
                                        {
                                            ErpProductoReferenciasCollection comprobandoref = new ErpProductoReferenciasCollection();
                                            comprobandoref.Query.Where(comprobandoref.Query.CodArticulo == lineaPedido.Codigo & comprobandoref.Query.Referencia == lineaPedido.Referencia & comprobandoref.Query.CodFabPro == obtenerdato.DatosPedidoProv["Proveedor"] & comprobandoref.Query.TipoPer == 0);
                                            if (!comprobandoref.Query.Load())
                                            {
                                                ErpProductoReferencias referenciasN = new ErpProductoReferencias();
                                                referenciasN.CodArticulo = lineaPedido.Codigo;
                                                referenciasN.CodFabPro = obtenerdato.DatosPedidoProv["Proveedor"];
                                                referenciasN.TipoPer = 0;
                                                referenciasN.Referencia = lineaPedido.Referencia;
                                                referenciasN.Save();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // No product was found, so the line is built from the sheet
                                    // alone, with the same column-then-constant rules as above. A
                                    // product is then created for it.
                                    lineaPedido = objeto.AddNew();
                                    if (Codigo != "")
                                        lineaPedido.Codigo = gridView2.GetRowCellDisplayText(row, Codigo);
                                    else
                                        lineaPedido.Codigo = "";
                                    lineaPedido.Descripcion = gridView2.GetRowCellDisplayText(row, Descripcion);
                                    if (Referencia != "")
                                        lineaPedido.Referencia = gridView2.GetRowCellDisplayText(row, Referencia);
                                    else
                                        lineaPedido.Referencia = "";
                                    if (CodBarras != "")
                                        lineaPedido.CodBarras = gridView2.GetRowCellDisplayText(row, CodBarras);
                                    else
                                        lineaPedido.CodBarras = "";
                                    lineaPedido.Precio = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Precio));
                                    lineaPedido.Cantidad = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Cantidad));
                                    if (Dto1 != "")
                                    {
                                        lineaPedido.Dto1 = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Dto1));
                                    }
                                    else
                                    {
                                        lineaPedido.Dto1 = 0;
                                    }
                                    if (Dto2 != "")
                                    {
                                        lineaPedido.Dto2 = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Dto2));
                                    }
                                    else
                                    {
                                        lineaPedido.Dto2 = 0;
                                    }
                                    if (Dto3 != "")
                                        lineaPedido.Dto3 = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Dto3));
                                    else
                                        lineaPedido.Dto3 = 0;

                                    if (asigna_fijo.ContainsKey("dto1"))
                                    {
                                        lineaPedido.Dto1 = Convert.ToDecimal(asigna_fijo["dto1"]);
                                    }
                                    if (asigna_fijo.ContainsKey("dto2"))
                                    {
                                        lineaPedido.Dto2 = Convert.ToDecimal(asigna_fijo["dto2"]);
                                    }
                                    if (asigna_fijo.ContainsKey("dto3"))
                                    {
                                        lineaPedido.Dto3 = Convert.ToDecimal(asigna_fijo["dto3"]);
                                    }
                                    if (modelo_p != "")
                                    {
                                        modelo = gridView2.GetRowCellDisplayText(row, modelo_p);
                                    }
                                    if (asigna_fijo.ContainsKey("modelo"))
                                    {
                                        modelo = asigna_fijo["modelo"];
                                    }
                                    if (concatenar != "")
                                    {
                                        concatenar_valor = gridView2.GetRowCellDisplayText(row, concatenar);
                                    }
                                    if (asigna_fijo.ContainsKey("concatenar"))
                                    {
                                        concatenar_valor = asigna_fijo["concatenar"];
                                    }
                                    if (concatenar_valor != "")
                                    {
                                        lineaPedido.Descripcion = lineaPedido.Descripcion + " " + concatenar_valor;
                                    }
                                    if (DtoEuros != "")
                                        lineaPedido.DtoEuros = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, DtoEuros));
                                    else
                                        lineaPedido.DtoEuros = 0;
                                    if (destino != "")
                                    {
                                        lineaPedido.Destino = gridView2.GetRowCellDisplayText(row, destino);
                                    }
                                    else
                                        lineaPedido.Destino = "";
                                    if (asigna_fijo.ContainsKey("destino"))
                                    {
                                        lineaPedido.Destino = asigna_fijo["destino"];
                                    }

                                    if (Iva != "")
                                        lineaPedido.Iva = Convert.ToDecimal(gridView2.GetRowCellDisplayText(row, Iva));
                                    else
                                        lineaPedido.Iva = iva;
                                    if (asigna_fijo.ContainsKey("iva"))
                                    {
                                        lineaPedido.Iva = Convert.ToDecimal(asigna_fijo["iva"]);
                                    }

                                    // raiz_p is the prefix used if a new product code has to be
                                    // generated. A Raiz constant overrides the mapped column.
                                    if (raiz != "")
                                    {
                                        raiz_p = gridView2.GetRowCellDisplayText(row, raiz);
                                    }
                                    if (asigna_fijo.ContainsKey("raiz"))
                                    {
                                        raiz_p = asigna_fijo["raiz"];
                                    }


                                    //insertar el producto
                                    #region Crea el producto en la tabla ERP_PRODUCTO

                                    ProductosDS ds = new ProductosDS();
                                    // A typed-dataset row that ProductoCN.ActualizarDatos
                                    // persists. The fields it does not set are filled afterwards
                                    // through the ErpProducto business object.
                                    ProductosDS.ERP_PRODUCTORow producto_r = (ProductosDS.ERP_PRODUCTORow)ds.ERP_PRODUCTO.NewERP_PRODUCTORow();
                                    //comprobamos que no exista ese producto, por el código
                                    ErpProducto product = new ErpProducto();
                                    product.Query.Where(product.Query.ProductoCodigo == lineaPedido.Codigo);
                                    // A new code is generated when the sheet's code is blank or
                                    // already belongs to a product. That can happen when the
                                    // lookup key was CodBarras or Referencia but the Codigo column
                                    // still matches an existing product. Otherwise the sheet's
                                    // code becomes the new product's code. For example, "ABC" not
                                    // yet in use is kept, while an existing "ABC" gets a generated
                                    // code.
                                    if (product.Query.Load() || lineaPedido.Codigo.Trim() == "")
                                    {


                                        string codigo_propio = "I";
                                        // The current company's empresa_raiz_proveedor is the
                                        // default prefix. Any result that is not a string, such as
                                        // a missing value, keeps "I".
                                        object temp = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_raiz_proveedor", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                                        if (temp is string)
                                            codigo_propio = temp.ToString();
                                        else
                                            codigo_propio = "I";
                                        string codigo_grupo = "";
                                        // The asterisk added here is removed again by the Trim
                                        // below, together with any spaces. For example, raiz_p "AB
                                        // " gives "AB *", which trims to "AB". The prefix and the
                                        // configured code length go to nuevocodigoproducto, and
                                        // the generated code is written back to the line so the
                                        // order points at the new product.
                                        if (raiz_p == "")
                                        {
                                            codigo_grupo = codigo_propio + "*";
                                        }
                                        else
                                        {
                                            codigo_grupo = raiz_p + "*";
                                        }
                                        producto_r.producto_codigo = ErpProductoCollection.nuevocodigoproducto(codigo_grupo.Trim(new char[] { '*', ' ' }), TiendaComun.EmpresaData.LONCODPRODUCTO);
                                        lineaPedido.Codigo = producto_r.producto_codigo;
                                    }
                                    else
                                        producto_r.producto_codigo = lineaPedido.Codigo;
                                    string codigoiva = "";
                                    string cuenta_contable = "";
                                    // Finds the IVA type whose percentage equals the line's IVA.
                                    // The comma is replaced so the condition always uses a decimal
                                    // point, for example 10,5 becomes "tipoIva_porcIva=10.5". With
                                    // no match the codes stay empty.
                                    object temp1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_TIPO_IVA", "tipoIva_codigo", "tipoIva_porcIva=" + lineaPedido.Iva.ToString().Replace(',', '.'));
                                    if (temp1 is string)
                                        codigoiva = (string)temp1;
                                    producto_r.producto_porcIvaVenta = lineaPedido.Iva ?? decimal.Zero;
                                    producto_r.producto_precioVenta1 = decimal.Zero; //El precio del producto inicial lo dejamos a 0
                                    if (lineaPedido.Descripcion.Length > 250)
                                        producto_r.producto_descripcion = lineaPedido.Descripcion.Substring(0, 250);
                                    else
                                        producto_r.producto_descripcion = lineaPedido.Descripcion;
                                    producto_r.producto_desc_corta = "";
                                    producto_r.producto_desc_larga = "";
                                    producto_r.producto_caduca = false;
                                    producto_r.producto_lote = false;
                                    producto_r.producto_tallaColor = false;
                                    producto_r.producto_bloqueadoVenta = true; //para que no aparezca en facturación
                                    producto_r.producto_PrecioCompra = decimal.Zero;
                                    producto_r.producto_porcIvaCompra = lineaPedido.Iva ?? decimal.Zero;
                                    producto_r.producto_codTipo = "M";
                                    producto_r.producto_stockMinimo = decimal.Zero;
                                    producto_r.producto_stockMaximo = decimal.Zero;
                                    producto_r.producto_valoracionStock = 0;
                                    producto_r.producto_precioModifica = DateTime.Now;
                                    producto_r.producto_bloqueadoCompra = false;
                                    producto_r.producto_codigoBarras = lineaPedido.CodBarras.Trim();
                                    producto_r.producto_precioVenta2 = decimal.Zero;
                                    producto_r.producto_precioVenta3 = decimal.Zero;
                                    producto_r.producto_precioVenta1SinIva = decimal.Zero;
                                    producto_r.producto_precioVenta2SinIva = decimal.Zero;
                                    producto_r.producto_precioVenta3SinIva = decimal.Zero;
                                    producto_r.producto_PrecioCompraSinIva = decimal.Zero;
                                    producto_r.producto_codIvaVenta = codigoiva;
                                    producto_r.producto_codIvaCompra = codigoiva;
                                    producto_r.producto_controlaSerie = false;
                                    producto_r.producto_margenVenta1 = decimal.Zero;
                                    producto_r.producto_margenVenta2 = decimal.Zero;
                                    producto_r.producto_margenVenta3 = decimal.Zero;
                                    producto_r.producto_identificaCliente = false;
                                    producto_r.producto_precioVenta4 = decimal.Zero;
                                    producto_r.producto_precioVenta5 = decimal.Zero;
                                    producto_r.producto_precioVenta6 = decimal.Zero;
                                    producto_r.producto_precioVenta4SinIva = decimal.Zero;
                                    producto_r.producto_precioVenta5SinIva = decimal.Zero;
                                    producto_r.producto_precioVenta6SinIva = decimal.Zero;
                                    producto_r.producto_margenVenta4 = decimal.Zero;
                                    producto_r.producto_margenVenta5 = decimal.Zero;
                                    producto_r.producto_margenVenta6 = decimal.Zero;
                                    producto_r.producto_refproveedor = "";
                                    producto_r.producto_esFabricado = false;
                                    producto_r.producto_en_liquidacion = false;
                                    producto_r.producto_publicarEnWeb = false;
                                    producto_r.producto_descripcionTicket = "";
                                    producto_r.producto_visibleIndividualmente = false;
                                    producto_r.producto_descripcion = lineaPedido.Descripcion;
                                    producto_r.producto_desc_corta = "";
                                    producto_r.producto_desactivado = false;
                                    producto_r.producto_fCreacion = DateTime.Now;
                                    // After ActualizarDatos saves the row, its producto_id is read
                                    // to load the same product through the business object.
                                    ds.ERP_PRODUCTO.AddERP_PRODUCTORow(producto_r);
                                    ProductoCN.ActualizarDatos(ds);
                                    // AHORA DEBEMOS RECUPERAR EL PRODUCTO PARA MODIFICAR EL RESTO DE CAMPOS QUE FALTAN
                                    ErpProducto productonuevo = new ErpProducto();
                                    // The remaining product fields are set through ErpProducto and
                                    // saved. This is the only place where the modelo value reaches
                                    // the database. cuenta_contable is still the empty string it
                                    // was initialised with.
                                    productonuevo.LoadByPrimaryKey(producto_r.producto_id);
                                    productonuevo.ProductoReglaActprecio = 0;
                                    productonuevo.ProductoPrecioCompraFijo = 0;
                                    productonuevo.ProductoMostraprecioenweb = false;
                                    productonuevo.ProductoPublicarEnWebSinStock = false;
                                    productonuevo.ProductoUnidadesminimasweb = 0;
                                    productonuevo.ProductoReferenciaweb = "";
                                    productonuevo.ProductoMarcaaguaoferta = false;
                                    productonuevo.ProductoResumen = "";
                                    productonuevo.ProductoDescWeb = "";
                                    productonuevo.ProductoTipo = 0;
                                    productonuevo.ProductoNoTocarMargen = false;
                                    productonuevo.ProductoCuentaContable = cuenta_contable;
                                    productonuevo.ProductoDescCorta = "";
                                    productonuevo.ProductoDescLarga = "";
                                    productonuevo.ProductoCodTipo = "M";
                                    productonuevo.ProductoNewdesccorta = "";
                                    productonuevo.ProductoModelo = modelo;
                                    productonuevo.Save();
                                    // A new product with a reference gets a reference row for this
                                    // supplier with TipoPer 0. No existence check is needed
                                    // because the product was just created.
                                    if (lineaPedido.Referencia != "")
                                    {
                                        ErpProductoReferencias referenciasN = new ErpProductoReferencias();
                                        referenciasN.CodArticulo = lineaPedido.Codigo;
                                        referenciasN.CodFabPro = obtenerdato.DatosPedidoProv["Proveedor"];
                                        referenciasN.TipoPer = 0;
                                        referenciasN.Referencia = lineaPedido.Referencia;
                                        referenciasN.Save();
                                    }
                                    // Warehouse records are created only when none exist for the
                                    // product code, one per warehouse loaded in almacenes. Each
                                    // gets zero stock and sales figures, direct ordering in the
                                    // shop, and multiples of multipilo.
                                    ProductoPRACollection comprobarprodpra = new ProductoPRACollection();
                                    comprobarprodpra.Query.Where(comprobarprodpra.Query.Codigo == productonuevo.ProductoCodigo);
                                    comprobarprodpra.Query.OrderBy(comprobarprodpra.Query.Codigo.Ascending);
                                    if (!comprobarprodpra.Query.Load())
                                    {
                                        if (almacenes.Count > 0)
                                        {

                                            foreach (ErpAlmacen almacen in almacenes)
                                            {
                                                ProductoPRA pProveedorAlmacen = new ProductoPRA();
                                                pProveedorAlmacen.AddNew();
                                                pProveedorAlmacen.Activa = true;
                                                pProveedorAlmacen.Almacen = almacen.AlmacenCodigo;
                                                pProveedorAlmacen.Codigo = productonuevo.ProductoCodigo;
                                                pProveedorAlmacen.FechaModificacion = DateTime.Now;
                                                pProveedorAlmacen.ModificadoPor = "Creado automatico";
                                                pProveedorAlmacen.PedidoDirectoEnTienda = true;
                                                pProveedorAlmacen.PedirMultiplosDe = multipilo;
                                                pProveedorAlmacen.PuntoPedido = decimal.Zero;
                                                pProveedorAlmacen.StockMaximo = decimal.Zero;
                                                pProveedorAlmacen.StockMinimo = decimal.Zero;
                                                pProveedorAlmacen.V15 = decimal.Zero;
                                                pProveedorAlmacen.V30 = decimal.Zero;
                                                pProveedorAlmacen.V60 = decimal.Zero;
                                                pProveedorAlmacen.V180 = decimal.Zero;
                                                pProveedorAlmacen.V365 = decimal.Zero;
                                                pProveedorAlmacen.Codclas = "";
                                                pProveedorAlmacen.Save();

                                            }
                                        }
                                    }
                                    #endregion

                                }
                                // Reached only when the whole row, including every product,
                                // reference and warehouse save, completed without throwing.
                                Lista_Insertados.Add(row);

                            }
                            catch
                            {
                                Lista_Descartados.Add(row);

                            }
                        }
                        else
                        {
                            MessageBox.Show("Inserta Campo Busqueda");
                            return;
                        }

                    }
                    // A single discarded row blocks the whole order. The lines collected in objeto
                    // are not submitted, and the red rows show which ones to fix before running
                    // again.
                    if (Lista_Descartados.Count > 0)
                    {
                        MessageBox.Show("Existen Elementos descartados, resviselos.");
                    }
                    else
                    {
                        //Insertamos el pedido y las lineas de pedido
                        this.Cursor = Cursors.WaitCursor;
                        // The wait cursor covers the order generation. The returned value is the
                        // key used to fetch the generated order for display.
                        int codigo = PedidoProveedorCN.GeneraPedidoProveedorDesdeImportador(objeto, obtenerdato.DatosPedidoProv);
                        this.Cursor = Cursors.Default;

                        // On Yes the order row is loaded by that key and opened modally in
                        // frmDatosPedidoProveedor.
                        if (mbox.msgbox("El pedido de proveedor se ha generado correctamente, ¿Deseas ver el Pedido de Proveedor Generado? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            PedProveedorDS.ERP_PEDIDO_PROVEEDORRow pedido = PedidoProveedorCN.devuelve_pedido_prov(codigo);
                            frmDatosPedidoProveedor Form = new frmDatosPedidoProveedor(pedido);
                            Form.ShowDialog();
                            Form.Dispose();

                        }
                    }

                }
            }

        }


        private void inicializa_datos_empleado(ErpNomina NOMINA)
        {
        }

        private void calcula_detalle_nomina(ErpNomina NOMINA)
        {
        }

        /// <summary>
        /// Starts with no sheets listed, so a sheet can be loaded only after a workbook has been
        /// opened.
        /// </summary>
        private void frmImportarExcelPedido_Load(object sender, EventArgs e)
        {
            cmbhoja.Items.Clear();
        }

        /// <summary>
        /// Writes the rules one per line, in the same three formats that simpleButton5_Click reads
        /// back. If the dialog is cancelled, FileName is empty, the StreamWriter constructor
        /// throws, and the catch shows its message.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            StreamWriter writer;
            SaveFileDialog save = new SaveFileDialog();
            try
            {
                save.Filter = "Text Document|*.txt|All Files|*.*";
                save.ShowDialog();
                save.Dispose();
                writer = new StreamWriter(save.FileName);
                for (int i = 0; i < listBoxControl3.Items.Count; i++)
                {
                    writer.WriteLine(Convert.ToString(listBoxControl3.Items[i]));
                }
                writer.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(Convert.ToString(err.Message));
            }
        }

        /// <summary>
        /// Optionally clears the current rules, then appends every line of the chosen file as a
        /// rule without checking its format. Loaded rules do not set asterisk marks in the pick
        /// lists. A cancelled dialog leaves FileName empty, so the reader throws and the message is
        /// shown.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Borrar los elementos que ya están en la lista antes de cargar los nuevos?", "Cargar reglas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                listBoxControl3.Items.Clear();

            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Text Document|*.txt|All Files|*.*";
            try
            {
                open.ShowDialog();
                open.Dispose();
                StreamReader read = new StreamReader(Convert.ToString(open.FileName));
                while (read.Peek() >= 0)
                    listBoxControl3.Items.Add(Convert.ToString(read.ReadLine()));
            }
            catch (Exception err)
            {
                MessageBox.Show(Convert.ToString(err.Message));
            }
        }

        /// <summary>
        /// Same removal as pressing Delete in listBoxControl3, for users who prefer the button.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (listBoxControl3.SelectedItems.Count == 1)
            {
                if (MessageBox.Show("Eliminar la asociación: " + listBoxControl3.GetItemText(listBoxControl3.SelectedIndex), "Eliminar asociación", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    listBoxControl3.Items.Remove(listBoxControl3.SelectedItem);
                }

            }

        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selecting every row makes the processing button handle the whole sheet.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView2.SelectAll();
        }

        /// <summary>
        /// Only the cell at AbsoluteIndex 0 is painted, which is the sheet's first column because
        /// Procesado is appended last. Green marks rows in Lista_Insertados and red marks rows in
        /// Lista_Descartados. The lookups use the row handle, so the colours follow rows through
        /// sorting.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
            {
                Rectangle r = e.Bounds;

                if (Lista_Insertados.IndexOf(e.RowHandle) != -1)
                {
                    Brush b = Brushes.SeaGreen;
                    e.Graphics.FillRectangle(b, r);
                }
                if (Lista_Descartados.IndexOf(e.RowHandle) != -1)
                {
                    Brush b = Brushes.Red;
                    e.Graphics.FillRectangle(b, r);
                }
            }
        }

        /// <summary>
        /// Reads the chosen sheet into a DataSet with a bracketed SELECT on the open connection. It
        /// then clears the grid columns so the new table's columns replace the old ones, binds the
        /// table, and rebuilds both pick lists. A workbook must already be open, because con is
        /// used as it stands.
        /// </summary>
        private void cmbhoja_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }
            DataSet myDataSet = new DataSet();
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT * FROM [" + cmbhoja.Items[cmbhoja.SelectedIndex]?.ToString() + "]", con);
            dataAdapter.TableMappings.Add("tbl", "Table");
            dataAdapter.Fill(myDataSet);

            gridView2.Columns.Clear();
            System.Data.DataTable excelSheet;
            excelSheet = myDataSet.Tables[0];
            gridControl2.DataSource = myDataSet.Tables[0];
            cargarListaDeCampos();
        }

        /// <summary>
        /// Closes the workbook connection. The catch also absorbs the case where no workbook was
        /// ever opened and con is null.
        /// </summary>
        private void frmImportarExcelPedido_FormClosed(object sender, FormClosedEventArgs e)
        {
            try { con.Close(); }
            catch { }
        }


        /// <summary>
        /// Adds a lookup rule "Field&lt;-busqueda-&gt;Column" with the asterisks stripped, for
        /// example "CodBarras&lt;-busqueda-&gt;EAN". It does not mark the pick-list items.
        /// Processing searches products only when the field is Codigo, CodBarras or Referencia, and
        /// the rule also counts as that field's column mapping.
        /// </summary>
        private void simpleButton6_Click_1(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "<-busqueda->" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
            }
        }

        /// <summary>
        /// Releases the designer's component container, which owns the context menu, before the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout and event wiring. The "Procesar filas seleccionadas" button is wired to
        /// simpleButton1_Click_1 and the "Campo de búsqueda" button to simpleButton6_Click_1. The
        /// grid is read-only with multi-row selection, and the file dialog filters on .xls and
        /// .xlsx.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cargaColumnasExcel = new DevExpress.XtraEditors.SimpleButton();
            this.txtrutaExcel = new DevExpress.XtraEditors.ButtonEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl2 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl3 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblfacturas = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblcuenta = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbhoja = new System.Windows.Forms.ComboBox();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl2
            // 
            this.gridControl2.AllowDrop = true;
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl2.Location = new System.Drawing.Point(12, 321);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1098, 305);
            this.gridControl2.TabIndex = 1;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
            this.gridControl2.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl2_DragDrop);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView2_CustomDrawCell);
            this.gridView2.Click += new System.EventHandler(this.gridView2_Click);
            // 
            // cargaColumnasExcel
            // 
            this.cargaColumnasExcel.Location = new System.Drawing.Point(568, 10);
            this.cargaColumnasExcel.Name = "cargaColumnasExcel";
            this.cargaColumnasExcel.Size = new System.Drawing.Size(98, 22);
            this.cargaColumnasExcel.TabIndex = 22;
            this.cargaColumnasExcel.TabStop = false;
            this.cargaColumnasExcel.Text = "Abrir excel";
            this.cargaColumnasExcel.Click += new System.EventHandler(this.cargaColumnasExcel_Click);
            // 
            // txtrutaExcel
            // 
            this.txtrutaExcel.Location = new System.Drawing.Point(196, 12);
            this.txtrutaExcel.Name = "txtrutaExcel";
            this.txtrutaExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtrutaExcel.Size = new System.Drawing.Size(366, 20);
            this.txtrutaExcel.TabIndex = 21;
            this.txtrutaExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtrutaExcel_ButtonClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Archivos Excell (*.xls)|*.xls|Archivos Excell (*.xlsx)|*.xlsx";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(12, 96);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(290, 203);
            this.listBoxControl1.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(12, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 23);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Campos a asignar";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton2.Location = new System.Drawing.Point(308, 96);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(64, 57);
            this.simpleButton2.TabIndex = 26;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "Asociar campos seleccionados";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // listBoxControl2
            // 
            this.listBoxControl2.Location = new System.Drawing.Point(378, 96);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new System.Drawing.Size(236, 203);
            this.listBoxControl2.TabIndex = 27;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(378, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(162, 23);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "Campos en el Excel";
            // 
            // listBoxControl3
            // 
            this.listBoxControl3.Location = new System.Drawing.Point(672, 96);
            this.listBoxControl3.Name = "listBoxControl3";
            this.listBoxControl3.Size = new System.Drawing.Size(438, 203);
            this.listBoxControl3.TabIndex = 29;
            this.listBoxControl3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBoxControl3_KeyPress);
            this.listBoxControl3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBoxControl3_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(672, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(107, 23);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "Asignaciones";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Options.UseTextOptions = true;
            this.simpleButton3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton3.Location = new System.Drawing.Point(308, 169);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(64, 67);
            this.simpleButton3.TabIndex = 31;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "Asignar valor constante";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(1009, 59);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(101, 31);
            this.simpleButton4.TabIndex = 32;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "Guardar Asignacion";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(902, 59);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(101, 31);
            this.simpleButton5.TabIndex = 33;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "Cargar Asignacion";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Location = new System.Drawing.Point(826, 632);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(284, 35);
            this.simpleButton1.TabIndex = 34;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Procesar filas seleccionadas  >>";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(620, 169);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 39);
            this.labelControl5.TabIndex = 36;
            this.labelControl5.Text = ">>";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(785, 59);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(111, 31);
            this.simpleButton7.TabIndex = 37;
            this.simpleButton7.TabStop = false;
            this.simpleButton7.Text = "Eliminar seleccionado";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(12, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(181, 23);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Importar Desde Excel";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl2.Controls.Add(this.lblfacturas);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.lblcuenta);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Location = new System.Drawing.Point(12, 626);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(451, 53);
            this.groupControl2.TabIndex = 70;
            this.groupControl2.Text = "Leyenda Procesados";
            // 
            // lblfacturas
            // 
            this.lblfacturas.Appearance.BackColor = System.Drawing.Color.Green;
            this.lblfacturas.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblfacturas.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblfacturas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblfacturas.AutoEllipsis = true;
            this.lblfacturas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblfacturas.Location = new System.Drawing.Point(85, 25);
            this.lblfacturas.Name = "lblfacturas";
            this.lblfacturas.Size = new System.Drawing.Size(45, 23);
            this.lblfacturas.TabIndex = 7;
            this.lblfacturas.Text = "       ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(5, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(74, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Insertados :";
            // 
            // lblcuenta
            // 
            this.lblcuenta.Appearance.BackColor = System.Drawing.Color.Red;
            this.lblcuenta.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblcuenta.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblcuenta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblcuenta.AutoEllipsis = true;
            this.lblcuenta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblcuenta.Location = new System.Drawing.Point(225, 26);
            this.lblcuenta.Name = "lblcuenta";
            this.lblcuenta.Size = new System.Drawing.Size(56, 22);
            this.lblcuenta.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(136, 32);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(83, 14);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Descartados :";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(12, 43);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(125, 19);
            this.labelControl9.TabIndex = 71;
            this.labelControl9.Text = "Hoja a Importar :";
            // 
            // cmbhoja
            // 
            this.cmbhoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhoja.FormattingEnabled = true;
            this.cmbhoja.Location = new System.Drawing.Point(143, 43);
            this.cmbhoja.Name = "cmbhoja";
            this.cmbhoja.Size = new System.Drawing.Size(229, 21);
            this.cmbhoja.TabIndex = 72;
            this.cmbhoja.SelectedIndexChanged += new System.EventHandler(this.cmbhoja_SelectedIndexChanged);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.Options.UseTextOptions = true;
            this.simpleButton6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton6.Location = new System.Drawing.Point(308, 242);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(64, 57);
            this.simpleButton6.TabIndex = 73;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Text = "Campo de búsqueda";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click_1);
            // 
            // frmImportarExcelPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 679);
            this.Controls.Add(this.simpleButton6);
            this.Controls.Add(this.cmbhoja);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.simpleButton7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.listBoxControl3);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.listBoxControl2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.listBoxControl1);
            this.Controls.Add(this.cargaColumnasExcel);
            this.Controls.Add(this.txtrutaExcel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControl2);
            this.Name = "frmImportarExcelPedido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Importación de Pedido";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmImportarExcelPedido_FormClosed);
            this.Load += new System.EventHandler(this.frmImportarExcelPedido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
