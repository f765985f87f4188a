/*
 * Imports customer invoice rows from an Excel sheet and turns them into ErpAlbaranCliente records,
 * which are then invoiced. The user opens a workbook, picks a sheet, and the grid and the list of
 * Excel columns fill from it. The user then builds a mapping of target fields to sheet columns,
 * stored as "Field|Column" strings in listBoxControl3. Processing reads the selected grid rows,
 * groups them by the mapped invoice number and calls Generar_Albaran once per group. Each row's
 * values pass through the scratch fields that obtener_datos_linea fills, and the shared OLE DB
 * connection `con` must stay open from opening the workbook until processing ends.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;

namespace galriVik.Importador
{
    /// <summary>
    /// Builds on FormBase, which supplies gradientPanel1, pannel3, lblTitulo and Titulo. All work
    /// happens in event handlers on the UI thread.
    /// </summary>
    public class ImportRenveNor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Created and opened by cargaColumnasExcel_Click and kept open. Later sheet reads in
        /// cmbhoja_SelectedIndexChanged and carga_datos_para_filtrar reuse it, so a workbook must
        /// be opened before either runs.
        /// </summary>
        private System.Data.OleDb.OleDbConnection con;
        /// <summary>
        /// Filled with the sheet names from the workbook schema. Its selected item names the table
        /// used in every SELECT.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbhoja;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton cargaColumnasExcel;
        private DevExpress.XtraEditors.ButtonEdit txtrutaExcel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Shows the whole selected sheet. Its selected row handles are what the process and check
        /// buttons iterate.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Holds the mapping entries as "Field|Column". The lookups match the text before '|'
        /// against the field names listed in cargar_campos_facturas.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Lists the column names of the loaded sheet, which are the right-hand side of the mapping
        /// entries.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Lists the target field names. After an item is mapped, a leading "*" marks it as used.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.ComboBox cmbdep;
        private System.Windows.Forms.ComboBox cmbseries;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit edtcli;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Advanced once per selected grid row during processing, whether or not that row starts a
        /// new albarán.
        /// </summary>
        private System.Windows.Forms.ProgressBar pb;
        #region Private Vars

        /// <summary>
        /// Parallel to cmbseries.Items: the code at index i belongs to the combo entry at index i,
        /// so both lists are filled together in carga_series.
        /// </summary>
        private System.Collections.Generic.List<string> Cod_Series = new List<string>();
        /// <summary>
        /// Parallel to cmbdep.Items in the same way. carga_empleados adds to both only for
        /// employees it keeps.
        /// </summary>
        private System.Collections.Generic.List<int> Cod_empleados = new List<int>();

        /// <summary>
        /// Fallback client code used by Generar_Albaran when a row's client code matches no client.
        /// It is set only by the edtcli selector button.
        /// </summary>
        private string cliente_varios = "";

        private DevExpress.XtraGrid.Columns.GridColumn Nueva_columna = new DevExpress.XtraGrid.Columns.GridColumn();

        /// <summary>
        /// The fields from here to fhasta hold one Excel row at a time. obtener_datos_linea
        /// overwrites them for each row, and Generar_Albaran reads them right after each call, so
        /// that order must be kept.
        /// </summary>
        private string NumFac = "";
        private DateTime Fecha = DateTime.Now;
        private string Concepto = "";
        private string CodCliente = "";
        private decimal Base = 0;
        private decimal IVA = 0;
        private decimal Cuota_IVA = 0;
        private decimal Retencion = 0;
        private decimal Total = 0;
        private decimal cantidad = 0;
        private string producto = "";
        private int numlinea = 0;
        private string documento = "";
        private string fdesde = "";
        private string fhasta = "";

        #endregion

        private System.ComponentModel.IContainer components = null;

        public ImportRenveNor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #region Eventos

        /// <summary>
        /// Opens the chosen workbook and lists its sheets. It first tries the ACE 12.0 provider. If
        /// opening throws, it rebuilds the connection for Jet 4.0 with Excel 8.0, and a failure
        /// there propagates to the caller. HDR=YES makes the first row the column names, and IMEX=1
        /// reads mixed-type columns as text.
        /// </summary>
        private void cargaColumnasExcel_Click(object sender, EventArgs e)
        {
            if (txtrutaExcel.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar un archivo para importar");
                return;
            }
            if (!File.Exists(txtrutaExcel.Text.Trim()))
            {
                MessageBox.Show("No existe el archivo seleccionado");
                return;
            }

            con = new OleDbConnection(
                @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                 txtrutaExcel.Text + ";Mode=ReadWrite;" +
                 "Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");
            try
            {
                con.Open();
            }
            catch
            {
                con = new OleDbConnection(
                @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                 txtrutaExcel.Text + ";" +
                 "Extended Properties=\"Excel 8.0;IMEX=1;HDR=YES\"");
                con.Open();            
            }

            System.Data.DataTable sheets = null;
            // The restriction array filters on TABLE_TYPE "Table". Column index 2 of each schema
            // row is TABLE_NAME, which is the sheet name used in later queries.
            sheets = con.GetSchema("Tables", new string[] { null, null, null, "Table" });

            cmbhoja.Items.Clear();
            for (int i = 0; i < sheets.Rows.Count; i++)
                cmbhoja.Items.Add(sheets.Rows[i][2].ToString());
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }
            // Items.Clear reset the selection to -1, so setting index 0 always raises
            // cmbhoja_SelectedIndexChanged. That handler loads the grid and the column list.
            cmbhoja.SelectedIndex = 0;
           
        }

        /// <summary>
        /// Loads the whole selected sheet into the grid. The brackets let sheet names containing
        /// '$' or spaces be used as table names.
        /// </summary>
        private void cmbhoja_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }
            DataSet ds = new DataSet();
            OleDbDataAdapter ad = new OleDbDataAdapter("SELECT * FROM [" + cmbhoja.Items[cmbhoja.SelectedIndex].ToString() + "]", con);
            ad.TableMappings.Add("tbl", "Table");
            ad.Fill(ds);

            // Clearing the columns first lets the grid build new columns from the new table
            // instead of keeping those of a previous sheet. carga_campos_excell then reads those
            // regenerated column names.
            gridView2.Columns.Clear();
            System.Data.DataTable tabla = ds.Tables[0];

            gridControl2.DataSource = ds.Tables[0];
            gridView2.BestFitColumns();
            carga_campos_excell();


        }

        /// <summary>
        /// Only fills the path box. Nothing is opened until the "Abrir excel" button is pressed.
        /// </summary>
        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtrutaExcel.Text = openFileDialog1.FileName;
            }
        }
        /// <summary>
        /// These strings are the exact keys that devuelve_valor_campo and devuelve_nombre_campo
        /// look up. Renaming one here also needs the same name in obtener_datos_linea and in the
        /// default mapping set in InitializeComponent.
        /// </summary>
        private void cargar_campos_facturas()
        {
            listBoxControl1.Items.Clear();
            listBoxControl2.Items.Clear();
            listBoxControl1.Items.Clear();

            listBoxControl1.Items.Add("NumFac");
            listBoxControl1.Items.Add("Fecha");
            listBoxControl1.Items.Add("Concepto");
            listBoxControl1.Items.Add("Cliente");
            listBoxControl1.Items.Add("Base");
            listBoxControl1.Items.Add("IVA");
            listBoxControl1.Items.Add("Cuota IVA");
            listBoxControl1.Items.Add("Retencion");
            listBoxControl1.Items.Add("Total");       
            listBoxControl1.Items.Add("Documento");
            listBoxControl1.Items.Add("Cantidad");
            listBoxControl1.Items.Add("Producto");
            listBoxControl1.Items.Add("NumLinea");
            listBoxControl1.Items.Add("FechaDesde");
            listBoxControl1.Items.Add("FechaHasta");
        }
        /// <summary>
        /// Runs once when the form loads, filling the target field list and the series and employee
        /// combos before any workbook is opened.
        /// </summary>
        private void ImportRenveNor_Load(object sender, EventArgs e)
        {
            cargar_campos_facturas();
            carga_series();
            carga_empleados();
        }

        /// <summary>
        /// Needs exactly one item selected in each list. For example, "Fecha" with column "fecha"
        /// appends "Fecha|fecha" and the items become "*Fecha" and "*fecha". Asterisks are stripped
        /// before building the entry, so an already-marked item can be mapped again. Lookups stop
        /// at the first matching entry, so an earlier entry for the same field wins.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "|" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
                if (!listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Contains("*"))
                    listBoxControl1.SetItemValue("*" + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex),
                    listBoxControl1.SelectedIndex);
                if (!listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Contains("*"))
                    listBoxControl2.SetItemValue("*" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex),
 listBoxControl2.SelectedIndex);
            }
        }

        /// <summary>
        /// Appends an entry of the form Field==value, using the text the user types into the
        /// Inputbox prompt. The field text is taken from the list exactly as shown there.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex) + "==" +
                    Inputbox.showInputBox("Asignar valor constante",
                        "Introduce el valor para " + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex), ""));
            }
        }
        /// <summary>
        /// Grid column field names equal the DataTable column names, which come from the sheet
        /// header row. They serve as keys both for grid cells and for DataRow columns.
        /// </summary>
        private void carga_campos_excell()
        {
            listBoxControl2.Items.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn columna in gridView2.Columns)
            {
                listBoxControl2.Items.Add(columna.FieldName);
            }
        }

        /// <summary>
        /// Removes only the mapping entry after confirmation. The "*" markers in the other two
        /// lists are left as they are.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (listBoxControl3.SelectedItems.Count == 1)
            {
                if (MessageBox.Show("Eliminar la asociación: " + listBoxControl3.GetItemText(listBoxControl3.SelectedIndex), "Eliminar asociación", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    listBoxControl3.Items.Remove(listBoxControl3.SelectedItem);
            }
        }

        /// <summary>
        /// Same removal as simpleButton7_Click, triggered by the Delete key on the mapping list.
        /// </summary>
        private void listBoxControl3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (listBoxControl3.SelectedItems.Count == 1)
                {
                    if (MessageBox.Show("Eliminar la asociación: " + listBoxControl3.GetItemText(listBoxControl3.SelectedIndex), "Eliminar asociación", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        listBoxControl3.Items.Remove(listBoxControl3.SelectedItem);
                }
            }
        }

        /// <summary>
        /// Selects every grid row, because both processing buttons act only on selected rows.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView2.SelectAll();
        }


        /// <summary>
        /// Runs the import after confirmation. It first checks that a series, an employee and a
        /// default client are chosen, and ClienteToString returning "Sin Cliente" rejects the
        /// client.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Procesar", "Importación excel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (cmbseries.SelectedIndex == -1)
                {
                    MessageBox.Show("Debe seleccionar una serie");
                    return;
                }
                if (cmbdep.SelectedIndex == -1)
                {
                    MessageBox.Show("Debe seleccionar un dependiente");
                    return;
                }
                if (edtcli.Text.Trim() == "")
                {
                    MessageBox.Show("Debe seleccionar un cliente por defecto para facturas de contado");
                    return;
                }
                string cod_cliente_var = TiendaNegocio.ClienteCN.ClienteToString(edtcli.Text.Trim());
                if (cod_cliente_var == "Sin Cliente")
                {
                    MessageBox.Show("El cliente seleccionado no es válido");
                    return;
                }

                //Primero cargamos en un dataset la hoja del excell seleccionada 
                System.Data.DataTable tabladatos = carga_datos_para_filtrar();

                //recorremos las filas seleccionadas y generamos albaranes
                //todas las líneas que tengan el mismo número de factura se añaden al mismo albarán
                //una vez procesado el albarán se marca como procesado para que no se vuelva a generar
                System.Collections.Generic.List<string> Procesados = new List<string>();
                // Example: selected rows with invoice numbers A1, A1, B2. The first A1 row selects
                // all A1 rows in the table and builds one albarán. The second A1 row is skipped
                // through Procesados, and B2 builds a second albarán.
                int[] filas = gridView2.GetSelectedRows();
                pb.Value = 0;
                pb.Maximum = filas.Length;
                foreach (int i in filas)
                {
                    // Lets the form repaint and update the progress bar between rows while the
                    // loop keeps the UI thread busy.
                    Application.DoEvents();
                    NumFac =  devuelve_valor_campo( i, "NumFac");
                    if (Procesados.IndexOf(NumFac) == -1)
                    {
                        string campo_fact = devuelve_nombre_campo(i, "NumFac");
                        // Single quotes are doubled so an invoice number containing a quote still
                        // forms a valid DataTable filter literal.
                        DataRow[] lineas = tabladatos.Select("[" + campo_fact + "]='" + NumFac.Replace("'", "''") + "'");

                        //todas las líneas de una misma factura se incluyen un el mismo albarán
                        Generar_Albaran(lineas, Cod_Series[cmbseries.SelectedIndex], Cod_empleados[cmbdep.SelectedIndex], mainSGI.DependActual, i);
                        // The grid row handle i is passed as id_linea, but it only reaches
                        // devuelve_nombre_campo, whose row argument does not affect the column
                        // name returned.
                        Procesados.Add(NumFac);
                   }
                    pb.Value += 1;
                }
                MessageBox.Show("Proceso Finalizado");
            }
        }
        /// <summary>
        /// Copies one sheet row into the scratch fields, resolving each column through the mapping.
        /// Every field read here needs a mapping entry, because an empty column name is not a
        /// column of the DataRow and the indexer throws.
        /// </summary>
        private void obtener_datos_linea(int id_linea, DataRow linea)
        {
            string fecha = linea[devuelve_nombre_campo( id_linea, "Fecha") ].ToString();
            // The date cell must be digit text with the year in the first four characters, the
            // month in the next two and the day in the next two. Shorter text or non-digits throw
            // here, and nothing in this method catches it.
            Fecha = new DateTime(int.Parse(fecha.Substring(0, 4)), int.Parse(fecha.Substring(4, 2)), int.Parse(fecha.Substring(6, 2)));
            Concepto = linea[devuelve_nombre_campo(id_linea, "Concepto")].ToString();
            CodCliente = linea[devuelve_nombre_campo(id_linea, "Cliente")].ToString();
            // The fecha variable is reused as scratch text for each numeric cell. decimal.Parse
            // uses the current culture, and an empty or non-numeric cell falls back to 0 in each
            // catch below.
            fecha = linea[devuelve_nombre_campo(id_linea, "Base")].ToString() ;
            try
            {
                Base = decimal.Parse(fecha);
            }
            catch
            {
                Base = 0;
            }
            fecha = linea[devuelve_nombre_campo(id_linea, "IVA")].ToString();
            try
            {
                IVA = decimal.Parse(fecha);
            }
            catch
            {
                IVA = 0;
            }
            fecha = linea[devuelve_nombre_campo(id_linea, "Cuota IVA")].ToString();
            try
            {
                Cuota_IVA = decimal.Parse(fecha);
            }
            catch
            {
                Cuota_IVA = 0;
            }
            fecha = linea[devuelve_nombre_campo(id_linea, "Retencion")].ToString();
            try
            {
                Retencion = decimal.Parse(fecha);
            }
            catch
            {
                Retencion = 0;
            }
            fecha = linea[devuelve_nombre_campo(id_linea, "Total")].ToString();
            try
            {
                Total = decimal.Parse(fecha);
            }
            catch
            {
                Total = 0;
            }

            fecha = linea[devuelve_nombre_campo(id_linea, "Cantidad")].ToString();
            try
            {
                cantidad = decimal.Parse(fecha);
            }
            catch
            {
                cantidad = 0;
            }

            // Producto, Documento and both period dates are kept as raw text. The dates are
            // reformatted later by procesa_fecha.
            producto = linea[devuelve_nombre_campo(id_linea, "Producto")].ToString();
            documento = linea[devuelve_nombre_campo(id_linea, "Documento")].ToString();       
            fdesde = linea[devuelve_nombre_campo(id_linea, "FechaDesde")].ToString();
            fhasta = linea[devuelve_nombre_campo(id_linea, "FechaHasta")].ToString();   
        }
        /// <summary>
        /// Scans the mapping entries in order and splits each on '|'. The first entry whose left
        /// part equals campo names the column, and that cell is read from the grid at row handle
        /// fila. If no entry matches, the result is "".
        /// </summary>
        private string devuelve_valor_campo(int fila, string campo)
        {
            string resultado = "";
            for (int i = 0; i < listBoxControl3.Items.Count; i++)
            {
                string linea = listBoxControl3.Items[i].ToString();
                string[] subs = linea.Split('|');
                if (subs[0] == campo)
                {
                    resultado = gridView2.GetRowCellValue(fila, subs[1].ToString()).ToString();
                    break;
                }
            }
            return resultado;
        }
        /// <summary>
        /// Same scan as devuelve_valor_campo, but returns the mapped column name itself, or "" when
        /// the field has no entry. The fila argument is not used.
        /// </summary>
        private string devuelve_nombre_campo(int fila, string campo)
        {
            string resultado = "";
            for (int i = 0; i < listBoxControl3.Items.Count; i++)
            {
                string linea = listBoxControl3.Items[i].ToString();
                string[] subs = linea.Split('|');
                if (subs[0] == campo)
                {
                    resultado = subs[1].ToString();
                    break;
                }
            }
            return resultado;
        }


        /// <summary>
        /// Writes each mapping entry as one line of a text file. If the dialog is cancelled,
        /// FileName is empty and the StreamWriter constructor throws; the catch shows that
        /// exception's message.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter file;
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            try
            {
                SaveFileDialog1.Filter = "Text Document|*.txt|All Files|*.*";
                SaveFileDialog1.ShowDialog();
                SaveFileDialog1.Dispose();
                file = new System.IO.StreamWriter(SaveFileDialog1.FileName);

                for (int i = 0; i < listBoxControl3.Items.Count; i++)
                {
                    file.WriteLine(Convert.ToString(listBoxControl3.Items[i]));
                }

                file.Close();
                //and close the file
            }
            catch (Exception exception)
            {
                MessageBox.Show(Convert.ToString(exception.Message));
            }
        }
        /// <summary>
        /// Repeats the sheet query of cmbhoja_SelectedIndexChanged without binding it to the grid.
        /// It needs an open `con` and a selected sheet, since index -1 into Items throws.
        /// </summary>
        private DataTable carga_datos_para_filtrar()
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter ad = new OleDbDataAdapter("SELECT * FROM [" + cmbhoja.Items[cmbhoja.SelectedIndex].ToString() + "]", con);
            ad.TableMappings.Add("tbl", "Table");
            ad.Fill(ds);

            System.Data.DataTable tabla = ds.Tables[0];
            return tabla;
        }

        /// <param name="lineas">Lineas del escell filtradas por el número de factura a procesar. Previamente están cargadas</param>
        /// <param name="laserie">Código de la serie cargada en el combo de selección</param>
        /// <param name="dependiente">dependiente cargada en el combo de selección</param>
        /// <param name="usuario">dependiente logado</param>
        public void Generar_Albaran(DataRow[] lineas, string laserie, int dependiente, int usuario, int id_linea)
        {
            // Builds one albarán from all sheet rows of one invoice, saves it, recalculates it and
            // then invoices it. The header values come from lines[0], while each row becomes a
            // line. totalalb holds the current line's rounded unit price with VAT and is used for
            // retention.
            decimal totalalb;
            totalalb = 0;

            // The series is looked up by the code chosen in cmbseries. Its SerieCodigo is what the
            // header stores and what numbering uses.
            BusinessObjects.ErpSeries Serie = new BusinessObjects.ErpSeries();
            Serie.Query.Where(Serie.Query.SerieCodigo.Equal(laserie));
            Serie.Query.Load();

            BusinessObjects.ErpAlbaranCliente salida = new BusinessObjects.ErpAlbaranCliente();

            BusinessObjects.ErpAlbaranClienteCollection sales = new BusinessObjects.ErpAlbaranClienteCollection();
            // Header data such as client, date and document come only from the first row of the
            // group. The same fields in later rows affect only their own lines.
            obtener_datos_linea(id_linea, lineas[0]);
            //datos del cliente
            BusinessObjects.ErpClienteCollection cli = new BusinessObjects.ErpClienteCollection();
            // Client lookup order: first the client code, then the accounting code, then
            // cliente_varios. If all three fail, the method returns before anything is added or
            // saved.
            cli.Query.Where(cli.Query.ClienteCodigo.Equal(CodCliente));
            if (!cli.Query.Load())
            {
                cli.QueryReset();
                cli.Query.Where(cli.Query.ClienteCodigoContable.Equal(CodCliente));
                if (!cli.Query.Load())
                {
                    cli.QueryReset();
                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(cliente_varios));
                    if (!cli.Query.Load())
                    {
                        return;
                    }
                }
            }
            BusinessObjects.ErpCliente cliente = cli[0];

            //cabecera
            salida = sales.AddNew();
            salida.AlbaranClienteStatusFacturado = 0;
            salida.AlbaranClienteActivo = true;
            salida.AlbaranClienteTraspasado = false;
            salida.AlbaranClienteBaseImp = decimal.Zero;
            salida.AlbaranClienteAgenteFk = dependiente;
            salida.AlbaranClienteClicalleEnv = cliente.ClienteCalleEnv;
            salida.AlbaranClienteClicalleFact = cliente.ClienteCalleFact;
            salida.AlbaranClienteClicodPostalEnvio = cliente.ClienteCodPostalEnvio;
            salida.AlbaranClienteClicodPostalFact = cliente.ClienteCodPostalFact;
            salida.AlbaranClienteCligrupoFk = cliente.ClienteGrupoFk;
            salida.AlbaranClienteCligrupoIva = cliente.ClienteGrupoIva;
            salida.AlbaranClienteCliidentificacionFiscal = cliente.ClienteIdentificacionFiscal;
            salida.AlbaranClienteClilocalidadEnv = cliente.ClienteLocalidadEnv;
            salida.AlbaranClienteClilocalidadFact = cliente.ClienteLocalidadFact;
            salida.AlbaranClienteClinombre = cliente.ClienteNombre;
            salida.AlbaranClienteClioLocalidadEnv = cliente.ClienteOLocalidadEnv;
            salida.AlbaranClienteClioLocalidadFact = cliente.ClienteOLocalidadFact;
            salida.AlbaranClienteClipaisEnvio = cliente.ClientePaisEnvio;
            salida.AlbaranClienteClipaisFact = cliente.ClientePaisFact;
            salida.AlbaranClienteCliprovEnvio = cliente.ClienteProvEnvio;
            salida.AlbaranClienteCliprovinciaFact = cliente.ClienteProvinciaFact;
            salida.AlbaranClienteClirazonSocial = cliente.ClienteRazonSocial;
            salida.AlbaranClienteClitelefono = cliente.ClienteTelefono1;
            salida.AlbaranClienteClitipoCalleEnv = cliente.ClienteTipoCalleEnv;
            salida.AlbaranClienteClitipoCalleFact = cliente.ClienteTipoCalleFact;
            salida.AlbaranclientePrefijoEnv = cliente.ClientePrefijoEnv;
            salida.AlbaranclientePrefijoFac = cliente.ClientePrefijoFac;
            // The sheet's Documento value is stored in the header's PuertoNombre field.
            salida.AlbaranClientePuertoNombre = documento;
            salida.AlbaranClienteClicondicionPagoFk = cliente.ClienteCondicionPagoFk.GetValueOrDefault().ToString();
            salida.AlbaranClienteCodCliente = cliente.ClienteCodigo;
            salida.AlbaranclienteTipoOpera = cliente.ClienteTipoOpera.GetValueOrDefault();
            salida.AlbaranClientePorcDto = 0;
            salida.AlbaranClienteFalta = DateTime.Now;
            salida.AlbaranClienteFmodifica = DateTime.Now;
            salida.AlbaranClienteImporte = Convert.ToDecimal(0);
            salida.AlbaranClientePendiente = Convert.ToDecimal(0);
            salida.AlbaranClientePorcRetencion = 0;
            salida.AlbaranClienteOConceptoDesc = "";
            salida.AlbaranClienteOConceptoImporte = Convert.ToDecimal(0);
            salida.AlbaranClienteImporteRetencion = Convert.ToDecimal(0);
            salida.AlbaranClienteTotalCobrar = Convert.ToDecimal(0);
            salida.AlbaranClienteIVA = Convert.ToDecimal(0);
            salida.AlbaranClienteNotaInterna = "";
            salida.AlbaranClienteBase1 = Convert.ToDecimal(0);
            salida.AlbaranClienteBase2 = Convert.ToDecimal(0);
            salida.AlbaranClienteBase3 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpIva1 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpIva2 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpIva3 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcIva1 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcIva2 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcIva3 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpRec1 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpRec2 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpRec3 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcRec1 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcRec2 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcRec3 = Convert.ToDecimal(0);
            salida.AlbaranClienteExenta = Convert.ToDecimal(0);
            salida.AlbaranClienteTotgastos = Convert.ToDecimal(0);
            salida.AlbaranClienteTotmanoobra = Convert.ToDecimal(0);
            salida.AlbaranClienteTotmaterial = Convert.ToDecimal(0);
            salida.AlbaranClienteBase4 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpIva4 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcIva4 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpRec4 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcRec4 = Convert.ToDecimal(0);
            salida.AlbaranclienteBase5 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpIva5 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcIva5 = Convert.ToDecimal(0);
            salida.AlbaranClienteImpRec5 = Convert.ToDecimal(0);
            salida.AlbaranClientePorcRec5 = Convert.ToDecimal(0);
            salida.AlbaranClienteObservacion = "";
            salida.AlbaranClienteRE = Convert.ToDecimal(0);
            // The first row's date drives the header date, the period from CapturarPeriodo, and
            // the fiscal year stored as the year's text.
            salida.AlbaranClienteFecha = Fecha;
            salida.AlbaranClientePeriodo = TiendaComun.Funciones.CapturarPeriodo(salida.AlbaranClienteFecha.Value);
            salida.AlbaranClienteEjercicio = salida.AlbaranClienteFecha.Value.Year.ToString();
            salida.AlbaranClienteSerie = Serie.SerieCodigo;

            salida.AlbaranClienteUserAlta = TiendaComun.EmpresaData.Usuario;
            salida.AlbaranClienteUserMod = TiendaComun.EmpresaData.Usuario;


            salida.AlbaranClienteTipoVenta = Convert.ToInt32(TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Venta);



            int empresa = TiendaComun.EmpresaData.Empresa; 

            // The next number depends on the fiscal year, series, company and date, so it is taken
            // after those header fields are set.
            salida.AlbaranClienteNum = TiendaNegocio.AlbaranClienteCN.SiguienteNumAlbaran(salida.AlbaranClienteEjercicio, salida.AlbaranClienteSerie, empresa, salida.AlbaranClienteFecha.Value);

            //carga líneas
            int cont = 0;
            // Each row is copied into the scratch fields again before its line is built, so the
            // fields now hold this row rather than the header row.
            foreach (DataRow linea in lineas)
            {
                BusinessObjects.ErpAlbaranClienteLineas nl = salida.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk.AddNew();
                obtener_datos_linea(id_linea, linea);
                string mod_servicio = "-";
                BusinessObjects.ErpProducto prod = new BusinessObjects.ErpProducto();
                // A non-empty product code that exists is used as-is. A missing or unknown code
                // loads the "-" product instead, and mod_servicio becomes "-".
                if (producto.Trim() != "")
                {
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(producto));
                    mod_servicio = producto;
                    if (!prod.Query.Load())
                    {
                        prod.QueryReset();
                        prod.Query.Where(prod.Query.ProductoCodigo.Equal("-"));
                        prod.Query.Load();
                        mod_servicio = "-";
                    }

                }
                else
                {
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal("-"));
                    prod.Query.Load();
                }
                //obtiene el almacen predeterminado
                string almacen_predeterminado = "0";
                BusinessObjects.ErpAlmacen alm = new BusinessObjects.ErpAlmacen();
                alm.Query.Where(alm.Query.AlmacenPredeterminado.Equal(true));
                if (alm.Query.Load())
                {
                    almacen_predeterminado = alm.AlmacenCodigo;
                }
                nl.AlbCliLineaAlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(almacen_predeterminado);

                nl.AlbCliLineaCodArticulo = mod_servicio;
                nl.AlbCliLineaPrecioCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(mod_servicio, almacen_predeterminado, TiendaComun.Enumerados.TiposPrecioMvto.UlCosto, "");
                nl.AlbCliLineaCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(mod_servicio, almacen_predeterminado, TiendaComun.Enumerados.TiposPrecioMvto.Costo_Medio, "");

                nl.AlbCliLineaTipoProducto = prod.ProductoCodTipo;
                nl.AlbCliLineaOrden = cont;
                cont++;
                nl.AlbcliLineaOrdenCapitulo = 0;
                nl.AlbcliLineaEsCapitulo = false;
                nl.Seleccionado = false;
                nl.AlbCliLineaRefProveedor = prod.ProductoRefproveedor;
                nl.ALbCliLineaReferenciaWeb = prod.ProductoReferenciaweb;
                nl.AlbCliLineaProdtallaColor = prod.ProductoTallaColor;
                nl.AlbCliLineaCodAlmacen = almacen_predeterminado;
                nl.AlbCliLineaDctoLineal = 0;
                nl.AlbCliLineaPorcDto = 0;
                nl.AlbCliLineaDescAnidados = "";
                nl.AlbCliLineaCantidad = cantidad;
                nl.AlbCliLineaProdatributo1Nombre = "";
                nl.AlbCliLineaProdatributo2Nombre = "";
                nl.AlbCliLineaProdCaracteristica1Nombre = "";
                nl.AlbCliLineaProdCaracteristica2Nombre = "";
               
                // For the generic "-" product the line description comes from the row's Concepto;
                // otherwise it comes from the product record.
                if (nl.AlbCliLineaCodArticulo=="-")
                {
                    nl.AlbCliLineaProdDescripcion = Concepto;
                }

                else
                {
                    nl.AlbCliLineaProdDescripcion = prod.ProductoDescripcion;
                }
                nl.AlbCliLineaProdcaduca = false;
                nl.AlbCliLineaProdlote = prod.ProductoLote;
                nl.AlbCliLineaProdNumSerie = prod.ProductoControlaSerie.GetValueOrDefault();
                nl.AlbCliLineaProdcodFamilia = prod.ProductoFamiliaFk;

                nl.AlbCliLineaProdFamiliaDescripcion = TiendaNegocio.FamiliaCN.FamiliaToString(prod.ProductoFamiliaFk);
                //amplia de si es o no visible el albaran / factura desde TPV o pedidos de clientes on line
                BusinessObjects.ErpSeries serie = new BusinessObjects.ErpSeries();
                // The series is reloaded by key for each line. Its SerieVisible flag chooses the
                // retention branch below.
                serie.LoadByPrimaryKey(salida.AlbaranClienteSerie);

                BusinessObjects.ErpCliente cliele = new BusinessObjects.ErpCliente();
                cliele.Query.Where(cliele.Query.ClienteCodigo.Equal(salida.AlbaranClienteCodCliente));
                cliele.Query.Load();

                bool con_iva = TiendaNegocio.ClienteCN.Cliente_o_Delegacion_Sin_Iva(cliele.ClienteId.GetValueOrDefault(), salida.AlbaranClienteIdDelegacion.GetValueOrDefault());

                nl.AlbCliLineaPorcIVA = IVA;
                // Quantities below 2 (including 0, 1, fractions and negatives) treat Base as the
                // unit price. Example: Base 100, Cuota_IVA 21, cantidad 1 gives Precio 100,
                // PrecioIva 121, CuotaIvaTotal 21 and Total 100. A quantity of 0 gives a Total of
                // 0.
                if (cantidad < 2)
                {
                    decimal ImporteIva = Base;
                    decimal ImporteIva2 = Base + Cuota_IVA;
                    totalalb = ImporteIva2;
                    totalalb = Math.Round(totalalb, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    nl.AlbCliLineaPrecio = Base;
                    nl.AlbCliLineaPrecioIva = ImporteIva2;
                    nl.AlbCliLineaCuotaIva =Cuota_IVA;
                    nl.AlbCliLineaCuotaIvaTotal = Math.Round(nl.AlbCliLineaCuotaIva.Value * nl.AlbCliLineaCantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    nl.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(ImporteIva * nl.AlbCliLineaCantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Here Base and Cuota_IVA are split per unit; the quantity is at least 2, so
                    // the division is defined. Example: Base 100, Cuota_IVA 21, cantidad 4 gives a
                    // unit price of 25, VAT per unit of 5.25, PrecioIva 30.25 and Total 25×4 =
                    // 100. AlbCliLineaCuotaIva keeps the row's Cuota_IVA, and CuotaIvaTotal
                    // multiplies that by cantidad.
                    decimal Precio_unitario = Base / cantidad;
                    decimal importeIva = Cuota_IVA / cantidad;
                    decimal Precio_Unitario_iva = Precio_unitario + importeIva;

                    totalalb = Precio_Unitario_iva;
                    totalalb = Math.Round(totalalb, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    nl.AlbCliLineaPrecio = Precio_unitario;
                    nl.AlbCliLineaPrecioIva = Precio_Unitario_iva;
                    nl.AlbCliLineaCuotaIva = Cuota_IVA;
                    nl.AlbCliLineaCuotaIvaTotal = Math.Round(nl.AlbCliLineaCuotaIva.Value * nl.AlbCliLineaCantidad.Value, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    nl.AlbCliLineaTotal = Math.Round(Convert.ToDecimal(Precio_unitario * nl.AlbCliLineaCantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                }

                // A series flagged "N" gets no retention, and TotalIva is line total plus VAT
                // rounded to 2 decimals. Other series go on to the retention checks below.
                if (serie.SerieVisible == "N")
                {
                    nl.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                    nl.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                    nl.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(nl.AlbCliLineaTotal.Value + nl.AlbCliLineaCuotaIvaTotal.Value), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    BusinessObjects.ErpRetencion retenc = new BusinessObjects.ErpRetencion();
                    retenc.LoadByPrimaryKey(prod.ProductoRetencionFk.GetValueOrDefault());
                    // The company's empresa_sjtoRet flag is read as an object. A value that cannot
                    // be cast to bool, such as null, counts as false.
                    object dev = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_sjtoRet", "empresa_id=" + Convert.ToString(TiendaComun.EmpresaData.Empresa));
                    bool isfactura = false;
                    try
                    {
                        isfactura = (bool) dev;
                    }
                    catch
                    {
                        isfactura = false;
                    }
                    // Retention applies only when the client is marked as subject to it and the
                    // company flag is true. Example: totalalb 121, product rate 15, cantidad 1
                    // gives 18.15, so TotalIva = 100 + 21 − 18.15 = 102.85.
                    if (cliente.ClienteSujetoRetencion.HasValue && cliente.ClienteSujetoRetencion.Value && isfactura)
                    {
                        nl.AlbCliLineaPorcentRet = retenc.Tipo;
                        nl.AlbCliLineaImpRetencion = Math.Round(Convert.ToDecimal(totalalb * (retenc.Tipo.Value / 100) * nl.AlbCliLineaCantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        nl.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(nl.AlbCliLineaTotal.Value + nl.AlbCliLineaCuotaIvaTotal.Value - nl.AlbCliLineaImpRetencion.Value), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        nl.AlbCliLineaPorcentRet = Convert.ToDecimal(0);
                        nl.AlbCliLineaImpRetencion = Convert.ToDecimal(0);
                        nl.AlbCliLineaTotalIva = Math.Round(Convert.ToDecimal(nl.AlbCliLineaTotal.Value + nl.AlbCliLineaCuotaIvaTotal), 2, MidpointRounding.AwayFromZero);
                    }
                }
                nl.AlbCliLineaMargen = 0;

                // The period dates are rewritten from the year-month-day digit form to
                // day/month/year text. Text that is not exactly 8 characters becomes "".
                nl.AlbCliLineaProdCaracteristica1Nombre = procesa_fecha(fdesde);
                nl.AlbCliLineaProdCaracteristica2Nombre = procesa_fecha(fhasta);

                // With the movement key at -1, the expense-department blocks below never run for
                // these lines, since they require a value other than -1.
                int codmovimiento = -1;
                nl.AlbCliLineaMovimientoFk = codmovimiento;

                // The income department comes from the header's department, or from -1 when the
                // header has none. A result of -1 stores null.
                if (salida.AlbaranclienteIdDepartamento.HasValue)
                {
                    int dep_ingreso = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(salida.AlbaranclienteIdDepartamento.Value, nl.AlbCliLineaCodArticulo, nl.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (dep_ingreso != -1)
                        nl.AlbclilineaDepartamentoFk = dep_ingreso;
                    else
                        nl.AlbclilineaDepartamentoFk = null;
                    if (nl.AlbCliLineaMovimientoFk.HasValue && nl.AlbCliLineaMovimientoFk != -1)
                    {
                        int dep_gasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(salida.AlbaranclienteIdDepartamento.Value, nl.AlbCliLineaCodArticulo, false, nl.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (dep_gasto != -1)
                            nl.AlbclilineaDepartamentoGastoFk = dep_gasto;
                        else
                            nl.AlbclilineaDepartamentoGastoFk = null;
                    }

                }
                else
                {

                    int dep_ingreso = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(-1, nl.AlbCliLineaCodArticulo, nl.AlbCliLineaPorcIVA.GetValueOrDefault());
                    if (dep_ingreso != -1)
                        nl.AlbclilineaDepartamentoFk = dep_ingreso;
                    else
                        nl.AlbclilineaDepartamentoFk = null;
                    if (nl.AlbCliLineaMovimientoFk.HasValue && nl.AlbCliLineaMovimientoFk != -1)
                    {
                        int dep_gasto = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(-1, nl.AlbCliLineaCodArticulo, false, nl.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (dep_gasto != -1)
                            nl.AlbclilineaDepartamentoGastoFk = dep_gasto;
                        else
                            nl.AlbclilineaDepartamentoGastoFk = null;
                    }
                }

                // Saves the collection after each line. The first save writes the header together
                // with its first line, and later saves add the remaining lines.
                sales.Save();
            }


            //Calcula emparejamientos
            foreach (BusinessObjects.ErpAlbaranClienteLineas nl1 in salida.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                if (nl1.AlbcliLineaIdPadre != null)
                {
                    BusinessObjects.ErpAlbaranClienteLineas linet = new BusinessObjects.ErpAlbaranClienteLineas();
                    linet.Query.Where(linet.Query.AlbCliLineaProdatributo2Nombre.Equal(nl1.AlbcliLineaIdPadre.Value.ToString()));
                    if (linet.Query.Load())
                    {
                        nl1.AlbcliLineaIdPadre = linet.AlbCliLineaId.GetValueOrDefault();
                    }

                }
            }
            sales.Save();

            // The attribute used for pairing is then cleared on every line and saved again.
            foreach (BusinessObjects.ErpAlbaranClienteLineas nl1 in salida.ErpAlbaranClienteLineasCollectionByAlbCliLineaAlbaranFk)
            {
                nl1.AlbCliLineaProdatributo2Nombre = "";
            }

            sales.Save();
            // These recalculations run after the saves so that AlbaranClienteId is set. They cover
            // chapters, service totals with the RE flag, and commissions for the logged-in user
            // and for distributors.
            TiendaNegocio.CapitulosCN.Recalcula_Capitulos(1, salida.AlbaranClienteId.GetValueOrDefault(), -1, false);

            TiendaNegocio.AlbaranClienteCN.RecalcularAlbaranServicios(salida.AlbaranClienteId.GetValueOrDefault(), salida.AlbaranClienteCliaplicaRE.GetValueOrDefault());

            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Dependiente(salida.AlbaranClienteId.GetValueOrDefault(), usuario);
            TiendaNegocio.AlbaranClienteCN.Actualiza_Comisiones_Distribuidores(salida.AlbaranClienteId.GetValueOrDefault());
            int factu = 0;
            string cod_cliente = salida.AlbaranClienteCodCliente;
            // Invoices this single albarán on its own date and series. factu and cod_cliente are
            // passed by reference and may be changed by the call.
            TiendaNegocio.FacturasCN.FacturarAlbaranCliente(ref factu, salida.AlbaranClienteFecha.GetValueOrDefault(), salida.AlbaranClienteSerie, ref cod_cliente, salida.AlbaranClienteClicondicionPagoFk, -1, new int[] { salida.AlbaranClienteId.GetValueOrDefault() });


        }

        /// <summary>
        /// Checks that the client of each selected row exists, by client code and then by
        /// accounting code, with no cliente_varios fallback. Each missing code is listed once, and
        /// the error viewer opens only if at least one is missing.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            List<string> CClientes = new List<string>();
            galriVik.Genericas.frmVisorErrores Visor = new galriVik.Genericas.frmVisorErrores();
            Visor.Errores.Clear();
            Visor.Nueva_Linea("Listado de clientes que no existen");
            Visor.Nueva_Linea("");
            Visor.muestra = false;

            BusinessObjects.ErpClienteCollection cli = new BusinessObjects.ErpClienteCollection();

            if (MessageBox.Show("Procesar las líneas seleccionadas para comprobar si existen los clientes", "Importación excel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int[] filas = gridView2.GetSelectedRows();

                CClientes.Clear();
                foreach (int i in filas)
                {
                    CodCliente = devuelve_valor_campo(i, "Cliente");
                    cli.QueryReset();
                    // The code is trimmed for the query, but duplicates are detected on the
                    // untrimmed text read from the grid.
                    cli.Query.Where(cli.Query.ClienteCodigo.Equal(CodCliente.Trim()));
                    if (!cli.Query.Load())
                    {
                        cli.QueryReset();
                        cli.Query.Where(cli.Query.ClienteCodigoContable.Equal(CodCliente.Trim()));
                        if (!cli.Query.Load())
                        {
                            if (CClientes.IndexOf(CodCliente) == -1)
                            {
                                CClientes.Add(CodCliente);
                                Visor.Nueva_Linea("No existe cliente con el Código:" + CodCliente);
                                Visor.muestra = true;
                            }
                        }
                    }
                }

                if (Visor.muestra == true)
                {
                    Visor.ShowDialog();
                    Visor.Dispose();
                }
                MessageBox.Show("Proceso Finalizado");

            }

        }

        /// <summary>
        /// Lists all series as "code-description" and keeps each code in Cod_Series at the same
        /// index.
        /// </summary>
        private void carga_series()
        {
            cmbseries.Items.Clear();
            Cod_Series.Clear();
            BusinessObjects.ErpSeriesCollection Sq;
            Sq = new BusinessObjects.ErpSeriesCollection();
            Sq.LoadAll();

            foreach (BusinessObjects.ErpSeries Series in Sq)
            {
                cmbseries.Items.Add(Series.SerieCodigo + "-" + Series.SerieDescripcion);
                Cod_Series.Add(Series.SerieCodigo);
            }
        }

        /// <summary>
        /// Lists only employees flagged as dependiente, ordered by name. Employees with a contract
        /// end date are skipped in both the combo and Cod_empleados, which keeps the indexes
        /// aligned.
        /// </summary>
        private void carga_empleados()
        {
            Cod_empleados.Clear();
            cmbdep.Items.Clear();
            BusinessObjects.ErpObrMaestroEmpleadosCollection Eq = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            Eq.Query.Where(Eq.Query.EmpEsDependiente.Equal(true));
            Eq.Query.OrderBy(Eq.Query.Nombre.Ascending);

            if (Eq.Query.Load())
            {
                foreach (BusinessObjects.ErpObrMaestroEmpleados Emp in Eq)
                {
                    if (!Emp.FechaBajaContrato.HasValue)
                    {
                        Cod_empleados.Add(Emp.Codigo.GetValueOrDefault());
                        cmbdep.Items.Add(Emp.Nombre);
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Sets both the visible text and cliente_varios from the client selector. Text typed
        /// directly into edtcli passes the check in simpleButton1_Click without changing
        /// cliente_varios.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string n_cliente = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Clientes);
            cliente_varios = n_cliente;
            edtcli.Text = n_cliente;
        }
        /// <summary>
        /// Turns 8-character year-month-day text into day/month/year separated by '/'. Any other
        /// length yields "".
        /// </summary>
        private string procesa_fecha(string fecha)
        {
            string ret = "";
            if (fecha.Length == 8)
            {
                ret = fecha.Substring(6, 2) + "/" + fecha.Substring(4, 2) + "/" + fecha.Substring(0, 4);
            }
            return ret;
        }

        /// <summary>
        /// Disposes designer components when disposing, then lets the base form release its own
        /// resources.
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
        /// Besides building the layout, this seeds listBoxControl3 with a default mapping to
        /// columns such as NFAC, CodCliente and servicio. A sheet with those header names can
        /// therefore be processed without mapping fields by hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportRenveNor));
            this.cmbhoja = new System.Windows.Forms.ComboBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cargaColumnasExcel = new DevExpress.XtraEditors.SimpleButton();
            this.txtrutaExcel = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl3 = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl2 = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbseries = new System.Windows.Forms.ComboBox();
            this.cmbdep = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.edtcli = new DevExpress.XtraEditors.ButtonEdit();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcli.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.pb);
            this.gradientPanel1.Controls.Add(this.edtcli);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.cmbdep);
            this.gradientPanel1.Controls.Add(this.cmbseries);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.simpleButton5);
            this.gradientPanel1.Controls.Add(this.simpleButton4);
            this.gradientPanel1.Controls.Add(this.simpleButton1);
            this.gradientPanel1.Controls.Add(this.simpleButton7);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.simpleButton6);
            this.gradientPanel1.Controls.Add(this.simpleButton3);
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.listBoxControl3);
            this.gradientPanel1.Controls.Add(this.labelControl3);
            this.gradientPanel1.Controls.Add(this.listBoxControl2);
            this.gradientPanel1.Controls.Add(this.simpleButton2);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.listBoxControl1);
            this.gradientPanel1.Controls.Add(this.gridControl2);
            this.gradientPanel1.Controls.Add(this.cmbhoja);
            this.gradientPanel1.Controls.Add(this.labelControl9);
            this.gradientPanel1.Controls.Add(this.cargaColumnasExcel);
            this.gradientPanel1.Controls.Add(this.txtrutaExcel);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Size = new System.Drawing.Size(1104, 729);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtrutaExcel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cargaColumnasExcel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbhoja, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listBoxControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listBoxControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbseries, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbdep, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcli, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pb, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1104, 33);
            this.lblTitulo.Text = "Importador de Facturas de Cliente Ejemplo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1104, 729);
            // 
            // cmbhoja
            // 
            this.cmbhoja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhoja.FormattingEnabled = true;
            this.cmbhoja.Location = new System.Drawing.Point(158, 74);
            this.cmbhoja.Name = "cmbhoja";
            this.cmbhoja.Size = new System.Drawing.Size(229, 21);
            this.cmbhoja.TabIndex = 77;
            this.cmbhoja.SelectedIndexChanged += new System.EventHandler(this.cmbhoja_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(27, 72);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(125, 19);
            this.labelControl9.TabIndex = 76;
            this.labelControl9.Text = "Hoja a Importar :";
            // 
            // cargaColumnasExcel
            // 
            this.cargaColumnasExcel.Location = new System.Drawing.Point(529, 43);
            this.cargaColumnasExcel.Name = "cargaColumnasExcel";
            this.cargaColumnasExcel.Size = new System.Drawing.Size(98, 22);
            this.cargaColumnasExcel.TabIndex = 75;
            this.cargaColumnasExcel.TabStop = false;
            this.cargaColumnasExcel.Text = "Abrir excel";
            this.cargaColumnasExcel.Click += new System.EventHandler(this.cargaColumnasExcel_Click);
            // 
            // txtrutaExcel
            // 
            this.txtrutaExcel.Location = new System.Drawing.Point(157, 45);
            this.txtrutaExcel.Name = "txtrutaExcel";
            this.txtrutaExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtrutaExcel.Size = new System.Drawing.Size(366, 20);
            this.txtrutaExcel.TabIndex = 74;
            this.txtrutaExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtrutaExcel_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(27, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(106, 19);
            this.labelControl2.TabIndex = 73;
            this.labelControl2.Text = "Archivo Excel :";
            // 
            // gridControl2
            // 
            this.gridControl2.AllowDrop = true;
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl2.Location = new System.Drawing.Point(1, 340);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1103, 305);
            this.gridControl2.TabIndex = 78;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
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
            this.gridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Archivos Excell (*.xls)|*.xls|Archivos Excell (*.xlsx)|*.xlsx";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(609, 204);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 39);
            this.labelControl5.TabIndex = 88;
            this.labelControl5.Text = ">>";
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.Options.UseTextOptions = true;
            this.simpleButton6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton6.Location = new System.Drawing.Point(297, 277);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(64, 57);
            this.simpleButton6.TabIndex = 87;
            this.simpleButton6.TabStop = false;
            this.simpleButton6.Text = "Campo de búsqueda";
            this.simpleButton6.Visible = false;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Options.UseTextOptions = true;
            this.simpleButton3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton3.Location = new System.Drawing.Point(297, 204);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(64, 57);
            this.simpleButton3.TabIndex = 86;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "Asignar valor constante";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(661, 103);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(107, 23);
            this.labelControl4.TabIndex = 85;
            this.labelControl4.Text = "Asignaciones";
            // 
            // listBoxControl3
            // 
            this.listBoxControl3.Items.AddRange(new object[] {
            "Documento|id",
            "NumFac|NFAC",
            "Fecha|fecha",
            "Concepto|concepto",
            "Cliente|CodCliente",
            "Base|Base",
            "IVA|iva",
            "Cuota IVA|cuotaiva",
            "Retencion|retencion",
            "Total|total",
            "Cantidad|cantidad",
            "Producto|servicio",
            "NumLinea|NumLinea",
            "FechaDesde|FechaDesde",
            "FechaHasta|FechaHasta"});
            this.listBoxControl3.Location = new System.Drawing.Point(661, 131);
            this.listBoxControl3.Name = "listBoxControl3";
            this.listBoxControl3.Size = new System.Drawing.Size(438, 203);
            this.listBoxControl3.TabIndex = 84;
            this.listBoxControl3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listBoxControl3_KeyUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(367, 103);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(162, 23);
            this.labelControl3.TabIndex = 83;
            this.labelControl3.Text = "Campos en el Excel";
            // 
            // listBoxControl2
            // 
            this.listBoxControl2.Location = new System.Drawing.Point(367, 131);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new System.Drawing.Size(236, 203);
            this.listBoxControl2.TabIndex = 82;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton2.Location = new System.Drawing.Point(297, 131);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(64, 57);
            this.simpleButton2.TabIndex = 81;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "Asociar campos seleccionados";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(1, 103);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 23);
            this.labelControl1.TabIndex = 80;
            this.labelControl1.Text = "Campos a asignar";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(1, 131);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(290, 203);
            this.listBoxControl1.TabIndex = 79;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(774, 103);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(111, 22);
            this.simpleButton7.TabIndex = 89;
            this.simpleButton7.TabStop = false;
            this.simpleButton7.Text = "Eliminar seleccionado";
            this.simpleButton7.Visible = false;
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Location = new System.Drawing.Point(808, 685);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(284, 35);
            this.simpleButton1.TabIndex = 90;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Procesar filas seleccionadas";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(991, 104);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(101, 22);
            this.simpleButton4.TabIndex = 91;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "Guardar Asignacion";
            this.simpleButton4.Visible = false;
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Appearance.Options.UseTextOptions = true;
            this.simpleButton5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton5.Location = new System.Drawing.Point(446, 685);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(284, 35);
            this.simpleButton5.TabIndex = 92;
            this.simpleButton5.TabStop = false;
            this.simpleButton5.Text = "Comprobar Clientes Seleccioandos";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 653);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 13);
            this.label1.TabIndex = 93;
            this.label1.Text = "Serie Documentos :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 680);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Dependiente Doc:";
            // 
            // cmbseries
            // 
            this.cmbseries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbseries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbseries.FormattingEnabled = true;
            this.cmbseries.Location = new System.Drawing.Point(134, 650);
            this.cmbseries.Name = "cmbseries";
            this.cmbseries.Size = new System.Drawing.Size(263, 21);
            this.cmbseries.TabIndex = 95;
            // 
            // cmbdep
            // 
            this.cmbdep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbdep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdep.FormattingEnabled = true;
            this.cmbdep.Location = new System.Drawing.Point(134, 677);
            this.cmbdep.Name = "cmbdep";
            this.cmbdep.Size = new System.Drawing.Size(263, 21);
            this.cmbdep.TabIndex = 96;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 707);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 97;
            this.label3.Text = "Cliente Varios:";
            // 
            // edtcli
            // 
            this.edtcli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edtcli.Location = new System.Drawing.Point(134, 704);
            this.edtcli.Name = "edtcli";
            this.edtcli.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcli.Size = new System.Drawing.Size(100, 20);
            this.edtcli.TabIndex = 98;
            this.edtcli.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(446, 653);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(646, 23);
            this.pb.TabIndex = 99;
            // 
            // ImportRenveNor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 729);
            this.Name = "ImportRenveNor";
            this.Text = "Importador de Facturas de Cliente Ejemplo";
            this.Titulo = "Importador de Facturas de Cliente Ejemplo";
            this.Load += new System.EventHandler(this.ImportRenveNor_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtrutaExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcli.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
