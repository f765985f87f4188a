/*
 * Imports employee records from an Excel workbook into the employee master table. The user picks a
 * file, which is opened through the ACE OLE DB provider; its sheets are listed in cmbhoja, and
 * choosing one loads it into gridView2 and fills the target-field and Excel-column lists. Mapping
 * rules are built as strings in listBoxControl3 in three forms ("target|column",
 * "target==constant", "target<-busqueda->column") and can be saved to or loaded from a text file.
 * Processing walks the selected grid rows, finds each row's existing employee through the search
 * rule, applies the chosen create/update mode, writes the mapped fields, assigns a code, saves,
 * and records a bank account. The row handles are kept in three lists that the cell painter uses
 * to colour the first column.
 */
namespace galriVik.Obras
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using BusinessObjects;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using EntitySpaces.Interfaces;
    using TiendaComun;
    using galriVik.Empleados;

    public partial class frmImportarExcelEmpleado : XtraForm
    {
        /// <summary>
        /// Opened in cargaColumnasExcel_Click and left open so cmbhoja_SelectedIndexChanged can
        /// read any sheet later. It is closed only when the form closes.
        /// </summary>
        private OleDbConnection con;
        private List<List<string>> datosExcel;
        private int i = 0;
        /// <summary>
        /// Grid row handles from the last processing run, split by outcome (inserted, updated,
        /// discarded). They are cleared at the start of every run and read by
        /// gridView2_CustomDrawCell.
        /// </summary>
        private List<int> Lista_Insertados = new List<int>();
        private List<int> Lista_Editados = new List<int>();
        private List<int> Lista_Descartados = new List<int>();
        private bool modoAsignarColumna = false;

        /// <summary>
        /// Gives the list of mappable field names and the column metadata for the search query.
        /// During processing, found employees are attached to it and new ones are added to it. Each
        /// Save is called on this whole collection, so it still holds the entities from earlier
        /// rows.
        /// </summary>
        private ErpObrMaestroEmpleadosCollection objeto = new ErpObrMaestroEmpleadosCollection();
        /// <summary>
        /// A single unbound "Procesado" column instance. cargarListaDeCampos adds it back after
        /// each sheet load, because cmbhoja_SelectedIndexChanged clears all grid columns first.
        /// </summary>
        private GridColumn Nueva_columna = new GridColumn();

        public frmImportarExcelEmpleado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks that the path is non-empty and that the file exists, then opens the workbook and
        /// lists its sheets. HDR=YES makes the first sheet row supply the column names that later
        /// appear in the mapping rules.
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
            con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + this.txtrutaExcel.Text + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");
            con.Open();
            DataTable dt = null;
            // The "Table" restriction on TABLE_TYPE limits the schema rows to worksheets and named
            // tables. Column 2 of each row is the table name used later inside the SELECT.
            dt = con.GetSchema("Tables", new[] { null, null, null, "Table" });

            cmbhoja.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
                cmbhoja.Items.Add((dt.Rows[i][2]).ToString());
            // With no sheets the combo stays empty and nothing is loaded. Otherwise, selecting
            // index 0 raises cmbhoja_SelectedIndexChanged, which loads the first sheet into the
            // grid.
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado"); return;
            }
            else
                cmbhoja.SelectedIndex = 0;
        }

        /// <summary>
        /// Only fills the path box. The workbook is not opened until the "Abrir excel" button is
        /// pressed.
        /// </summary>
        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtrutaExcel.Text = this.openFileDialog1.FileName;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills listBoxControl1 with the entity's column names minus the hidden ones, and
        /// listBoxControl2 with the grid's column field names. It must run after the grid is bound,
        /// because the Excel names are read from gridView2.Columns.
        /// </summary>
        private void cargarListaDeCampos()
        {
            List<string> noMostrar = new List<string>();
            noMostrar.Add("Id");

            // Campos a no mostrar
            noMostrar.Add("dependiente_fk");
            noMostrar.Add("Emp_Es_Dependiente");
            noMostrar.Add("Emp_Es_Usuario");
            noMostrar.Add("login_agenda");
            noMostrar.Add("pass_agenda");
            noMostrar.Add("num_afiliacion_ss_empresa_fk");
            noMostrar.Add("departamento_fk");
            noMostrar.Add("formapago_fk");
            noMostrar.Add("tipo_movimiento_fk");
            noMostrar.Add("obra_fk");
            noMostrar.Add("apartado_fk");
            noMostrar.Add("Cod_Prv");
            noMostrar.Add("Cod_Pbl");

            listBoxControl1.Items.Clear();
            listBoxControl2.Items.Clear();

            // These names are the ones later passed to SetColumn and FindByColumnName, so a rule
            // target has to be spelled exactly as listed here.
            objeto.CreateColumnsForBinding();
            List<string> columnas = objeto.GetAllColumns();
            listBoxControl1.Items.Clear();
            foreach (string item in columnas)
            {
                if (!noMostrar.Contains(item))
                    listBoxControl1.Items.Add(item);
            }
            // Sorting only changes the display. Rules store the item text, not its position.
            listBoxControl1.SortOrder = SortOrder.Ascending;

            ////y juntamos a los campos de excel
            foreach (GridColumn item in gridView2.Columns)
            {
                // The Excel columns are read before "Procesado" is added below, so that column
                // never appears as an Excel field.
                listBoxControl2.Items.Add(item.FieldName);
            }
            //* anyadimos a las columns el campo del pregunta si necita importar
            this.gridView2.BeginUpdate();
            Nueva_columna.Name = "Procesado";
            Nueva_columna.FieldName = "Procesado";
            Nueva_columna.UnboundType = DevExpress.Data.UnboundColumnType.String;
            
            Nueva_columna.Visible = true;
            gridView2.Columns.Add(Nueva_columna);
            gridView2.EndUpdate(); //* TERMINA EL CAMBIO*
            gridControl2.ForceInitialize();
        }

        private void gridControl2_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Needs exactly one item selected in each list. It adds "target|column" with any "*"
        /// markers removed, so a rule always holds the raw names. Example: selecting "Nombre" and
        /// "*NOMBRE" adds "Nombre|NOMBRE" and shows both items with a single leading "*". The "*"
        /// only marks that a field has been used once, and the Contains check keeps it from being
        /// prefixed twice.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "|" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
                if (!listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Contains("*"))
                {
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
        /// The Delete key removes the selected rule after confirmation, like simpleButton7. The "*"
        /// markers in the two field lists are left as they are.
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
        /// Builds a constant rule such as "Provincia==MADRID" from the selected target and the
        /// input box value. The same constant is written to every processed row.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex) + "==" + Inputbox.showInputBox("Asignar valor constante", "Introduce el valor para " + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex), ""));
            }
        }

        /// <summary>
        /// Runs the import over the rows selected in the grid. A row is matched to an existing
        /// employee only through a "&lt;-busqueda-&gt;" rule; without one, every row counts as new.
        /// The mode then decides whether the row is saved (solo nuevos: only new rows; solo
        /// actualizar: only found rows; nuevo y actualizar: both). Each saved row gets its mapped
        /// fields, a code if needed, the save, and a bank account attempt. The ids of saved
        /// employees are then passed to the cambiosGlobales_Empleados dialog.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            Lista_Descartados.Clear();
            Lista_Editados.Clear();
            Lista_Insertados.Clear();
            bool existe = false;
            bool esnuevo = false;

            if (MessageBox.Show("Procesar", "Importación excel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                BusinessObjects.ErpObrMaestroEmpleados maesCliProv;
                string campoDestino;
                int[] selectedrows = gridView2.GetSelectedRows();

                List<int> Modificados = new List<int>();
                string bancosNoCargados = "";
                string campobusqueda = "";
                string datobusqueda = "";

                // Only the last search rule found takes effect. Splitting "Dni<-busqueda->NIF"
                // gives the entity field "Dni" and the Excel column "NIF".
                foreach (string ob in listBoxControl3.Items)
                {
                    if (ob.Contains("<-busqueda->"))
                    {
                        campobusqueda = ob.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        datobusqueda = ob.Split(new string[] { "<-busqueda->" }, StringSplitOptions.RemoveEmptyEntries)[1];
                    }
                }

                int insertados = 0;
                int modificados = 0;

                foreach (int selrow in selectedrows)
                {
                    maesCliProv = null;
                    if (campobusqueda != "")
                    {
                        BusinessObjects.ErpObrMaestroEmpleadosCollection colbus = new ErpObrMaestroEmpleadosCollection();
                        // Reading the column's type needs an entity in objeto. When it is empty, a
                        // temporary one is added and then marked deleted at step 762, once the
                        // query item has been built.
                        if (objeto.Count == 0)
                        {
                            objeto.AddNew();
                            esnuevo = true;
                        }

                        esDynamicQuery esq_bus = colbus.Query;
                        esQueryItem ab = new esQueryItem(esq_bus, campobusqueda, objeto[0].es.Meta.Columns.FindByColumnName(campobusqueda).esType);
                        // The search value is this row's cell in the mapped Excel column.
                        object valordelCampoenExcel = gridView2.GetRowCellValue(selrow, datobusqueda);
                        try
                        {
                            // For a DNI search, the cell is normalised the same way as the saved
                            // Dni, so "12 345 678-Z" searches as "12345678Z". A null cell makes
                            // ToString throw, and the empty catch keeps the raw value.
                            if (campobusqueda.ToUpper() == "DNI")
                            {
                                valordelCampoenExcel = valordelCampoenExcel.ToString().Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("\n", "");
                            }
                        }
                        catch
                        {
                        }
                        esq_bus.Where(ab.Equal(valordelCampoenExcel));

                        if (esnuevo)
                        {
                            objeto[0].MarkAsDeleted();
                            esnuevo = false;
                        }

                        // Only the first match is used. It is moved from the query collection into
                        // objeto so that objeto.Save writes its changes.
                        if (esq_bus.Load())
                        {
                            maesCliProv = colbus[0];
                            colbus.DetachEntity(maesCliProv);
                            objeto.AttachEntity(maesCliProv);
                            existe = true;
                        }
                        else
                            existe = false;
                    }
                    else
                    {
                        existe = false;
                    }

                    bool guardar = true;
                    if (rbsolonuevos.Checked)
                    {
                        // Creating new only: a found row is discarded and colours red; a row not
                        // found gets a fresh entity.
                        guardar = !existe;
                        if (!guardar)
                        {
                            Lista_Descartados.Add(selrow);
                        }
                        else
                            maesCliProv = objeto.AddNew();
                    }
                    else if (rbactualiza.Checked)
                    {
                        // Updating only: a row with no match is discarded and maesCliProv stays
                        // null, which guardar=false keeps from being used.
                        guardar = existe;
                        if (!guardar)
                        {
                            Lista_Descartados.Add(selrow);
                        }
                    }
                    else if (rbnuevoyact.Checked)
                    {
                        // In the combined mode guardar stays true, and a row not found gets a
                        // fresh entity.
                        if (!existe)
                        {
                            maesCliProv = objeto.AddNew();
                        }
                    }
                    if (guardar)
                    {
                        string dd = "";
                        foreach (string ob in listBoxControl3.Items)
                        {
                            try
                            {
                                dd = "";
                                campoDestino = ob;
                                // For a new record, the search rule is turned into an ordinary "|"
                                // mapping so the key value is stored. For a found record the rule
                                // matches neither branch below, so the key field is not rewritten.
                                if (campoDestino.Contains("<-busqueda->") && !existe)
                                {
                                    campoDestino = campoDestino.Replace("<-busqueda->", "|");
                                }
                                // An empty constant leaves only one part after RemoveEmptyEntries.
                                // The [1] index then throws and the rule is skipped silently, as
                                // is any rule whose column name or value SetColumn rejects.
                                if (campoDestino.Contains("=="))
                                {
                                    //en campodestino configura el campo destino y campo asignar
                                    maesCliProv.SetColumn(campoDestino.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[0], campoDestino.Split(new string[] { "==" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                                }
                                else if (campoDestino.Contains("|"))
                                {
                                    // The value is taken from this row's cell in the named Excel
                                    // column, for found and new records alike.
                                    if (existe)
                                    {
                                        maesCliProv.SetColumn(campoDestino.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[0], gridView2.GetRowCellValue(selrow, campoDestino.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                    }
                                    else
                                    {
                                        maesCliProv.SetColumn(campoDestino.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[0], gridView2.GetRowCellValue(selrow, campoDestino.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        // With no code mapped, the next code is the highest stored Codigo plus
                        // one, or 1 when the table is empty. It is then raised while the
                        // ERP_USUARIO lookup for that code (as usuario_codCajero, current company)
                        // returns an int. Example: highest 41 gives 42; if a user has code 42 and
                        // none has 43, the employee gets 43.
                        if (maesCliProv.Codigo == null)
                        {
                            ErpObrMaestroEmpleados esc = new ErpObrMaestroEmpleados();
                            // Top 1 with a descending order loads just the row holding the largest
                            // Codigo.
                            esc.Query.es.Top = 1;
                            esc.Query.OrderBy(esc.Query.Codigo.Descending);
                            esc.Query.Load();
                            if (esc.Codigo == null)
                                maesCliProv.Codigo = 1;
                            else
                                maesCliProv.Codigo = esc.Codigo.Value + 1;
                            //comprobaciones antes de crear un nuevo empleado                            
                            //comprobar que Codigo, se existe en la tabla de OTROS USUARIOS
                            object devolver = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + maesCliProv.Codigo.ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());
                            while (devolver is int)
                            {
                                //pasarle la variable hasta que no exista en la tabla de OTROS USUARIOS
                                maesCliProv.Codigo = maesCliProv.Codigo.Value + 1;
                                devolver = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + maesCliProv.Codigo.ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());
                            }
                        }
                        else
                        {
                            // A code that came from the sheet is kept unless the record is new and
                            // the code is already found in ERP_USUARIO. In that case the same
                            // max-plus-one-and-skip rule above replaces it. Found employees keep
                            // whatever code they have.
                            if (!existe)
                            {
                                object devolver = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + maesCliProv.Codigo.ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());
                                if (devolver is int)
                                {
                                    ErpObrMaestroEmpleados esc = new ErpObrMaestroEmpleados();
                                    esc.Query.es.Top = 1;
                                    esc.Query.OrderBy(esc.Query.Codigo.Descending);
                                    esc.Query.Load();
                                    if (esc.Codigo == null)
                                        maesCliProv.Codigo = 1;
                                    else
                                        maesCliProv.Codigo = esc.Codigo.Value + 1;
                                    devolver = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + maesCliProv.Codigo.ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());
                                    while (devolver is int)
                                    {
                                        //pasarle la variable hasta que no exista en la tabla de OTROS USUARIOS
                                        maesCliProv.Codigo = maesCliProv.Codigo.Value + 1;
                                        devolver = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO", "usuario_id", "usuario_codCajero=" + maesCliProv.Codigo.ToString() + " and usuario_empresa_fk = " + TiendaComun.EmpresaData.Empresa.ToString());
                                    }
                                }
                            }
                        }

                        try
                        {
                            try
                            {
                                // Strips spaces, dashes, slashes, backslashes and newlines from
                                // the DNI. A null Dni throws here, and the empty catch leaves it
                                // null.
                                maesCliProv.Dni = maesCliProv.Dni.ToString().Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("\n", "");
                            }
                            catch
                            {
                            }
                            // Only new employees get these two flags set to false. Found ones keep
                            // their stored values.
                            if (!existe)
                            {
                                maesCliProv.EmpEsDependiente = false;
                                maesCliProv.EmpEsUsuario = false;
                            }
                            // The save comes before genera_cuenta because the bank row needs the
                            // employee's Id. GetValueOrDefault turns a missing Id into 0.
                            objeto.Save();
                            // A rejected account does not undo the save: the row is still counted
                            // and coloured, and the account is only reported in the message after
                            // the loop.
                            if (!genera_cuenta(maesCliProv.Id.GetValueOrDefault(), maesCliProv.Cuenta))
                            {
                                bancosNoCargados = bancosNoCargados + " " + maesCliProv.Dni + " => " + maesCliProv.Cuenta;
                            }
                            Modificados.Add(maesCliProv.Id.GetValueOrDefault());
                            if (existe)
                            {
                                modificados++;
                                Lista_Editados.Add(selrow);
                            }
                            else
                            {
                                insertados++;
                                Lista_Insertados.Add(selrow);
                            }
                            
                        }                        
                        catch (Exception ex)
                        {
                            // A failed save shows a message and leaves the row out of every list,
                            // so it is neither counted nor coloured.
                            MessageBox.Show("Error en el empleado : " + maesCliProv.Nombre + " nif: " + maesCliProv.Dni + " ...." + ex.Message);
                        }
                    }
                }
                // The processed count is the number of selected rows, so it also includes
                // discarded and failed rows.
                MessageBox.Show("Se han Procesado: " + selectedrows.Length.ToString() + " Empleados" + "\nSe han Insertado: " + insertados.ToString() + " Empleados" + "\nSe han Actualizado: " + modificados.ToString() + " Empleados");

                if (bancosNoCargados.Trim() != "")
                    MessageBox.Show("Bancos No Cargados Correctamente: " + bancosNoCargados.ToString());
                //ver si abrir ventana de cambios globales, pasarle lista de clientes seleccionados

                if (Modificados.Count > 0)
                {
                    // Opened modally with the ids of all employees saved in this run.
                    cambiosGlobales_Empleados ff = new cambiosGlobales_Empleados(Modificados);
                    ff.ShowDialog();
                    ff.Dispose();
                }
            }
        }
        /// <summary>
        /// Returns true when there is nothing to store (null or blank account) or when the account
        /// was stored. It returns false when the cleaned text is shorter than 20 characters, has
        /// any length other than 20 or 24, fails the account check, or carries IBAN check digits
        /// that differ from the computed ones.
        /// </summary>
        private bool genera_cuenta(int id_emp, string dato)
        {
            ErpBancos banco = new ErpBancos();
            banco.AddNew();
            //NO TIENE CUENTA!
            if (dato == null || dato.Trim().Trim() == "")
            {
                // A blank account is not an error, so the caller does not report it.
                return true;
            }
            //CUENTA INCORRECTA
            if (dato.Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("\n", "").Length < 20)
                return false;

            //TIENE CUENTA
            //FORMATEAR CUENTA
            string cuenta = dato.Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("\n", "");
            // After removing separators, 20 characters are read as bank(4), office(4), control(2),
            // account(10). Example: "2100-0418-45-0200051332" becomes 2100 / 0418 / 45 /
            // 0200051332.
            if (cuenta.Length == 20)
            {
                //TIENE UNA CUENTA "NORMAL"
                banco.CodigoBanco = cuenta.Substring(0, 4);
                banco.CodigoOficina = cuenta.Substring(4, 4);
                banco.CodigoDc = cuenta.Substring(8, 2);
                banco.CodigoCuenta = cuenta.Substring(10, 10);
                banco.BancoDefecto = true;
                banco.TipoTabla = 1;
                banco.IdTabla = id_emp;
                string devolver;
                // The bank name and BIC are looked up in ERP_BANCO by the bank code, with quotes
                // doubled for the SQL text. Each field is set only when the lookup returns a
                // string.
                object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + banco.CodigoBanco.ToString().Replace("'", "''") + "'");
                if (obj is string)
                {
                    devolver = (string)obj;
                    banco.Nombre = devolver;
                }
                obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + banco.CodigoBanco.ToString().Replace("'", "''") + "'");
                if (obj is string)
                {
                    banco.Swift = (string)obj;
                }
            }
            else if (cuenta.Length == 24)
            {
                //TIENE UNA CUENTA CON IBAN
                banco.CodigoIban = cuenta.Substring(0, 4);
                // 24 characters are read as a 4-character IBAN prefix followed by the same
                // 20-character layout, shifted by four.
                banco.CodigoBanco = cuenta.Substring(4, 4);
                banco.CodigoOficina = cuenta.Substring(8, 4);
                banco.CodigoDc = cuenta.Substring(12, 2);
                banco.CodigoCuenta = cuenta.Substring(14, 10);
                banco.TipoTabla = 1;
                banco.BancoDefecto = true;
                banco.IdTabla = id_emp;
                string devolver;
                object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + banco.CodigoBanco.ToString().Replace("'", "''") + "'");
                if (obj is string)
                {
                    devolver = (string)obj;
                    banco.Nombre = devolver;
                }
                obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + banco.CodigoBanco.ToString().Replace("'", "''") + "'");
                if (obj is string)
                {
                    banco.Swift = (string)obj;
                }
            }
            else
                return false;

            //VALIDAR CUENTA
            if (!Funciones.ValidaCodigoCuentaCliente(banco.CodigoBanco, banco.CodigoOficina, banco.CodigoDc, banco.CodigoCuenta))
            {
                // The four parts must pass Funciones.ValidaCodigoCuentaCliente before anything is
                // written.
                return false;
            }

            //VALIDAR IBAN
            if (banco.CodigoIban == null)
            {
                bool correcto;
                // A 20-character account gets its "ESkk" prefix computed here. A 24-character one
                // must match that computed prefix exactly, as text, or the whole account is
                // rejected.
                banco.CodigoIban = calcularIban(banco.CodigoBanco + banco.CodigoOficina + banco.CodigoDc + banco.CodigoCuenta, out correcto);
            }
            else
            {
                bool correcto;
                if (banco.CodigoIban != calcularIban(banco.CodigoBanco + banco.CodigoOficina + banco.CodigoDc + banco.CodigoCuenta, out correcto))
                {
                    return false;
                }
            }


            //PONER DATOS DEFECTO A FALSO
            BusinessObjects.ErpBancosCollection bancoscol = new ErpBancosCollection();
            // All bank rows of this employee (TipoTabla 1, IdTabla = id) lose the default flag
            // first, so the imported account ends up as the default.
            bancoscol.Query.Where(bancoscol.Query.TipoTabla == 1 & bancoscol.Query.IdTabla == id_emp);
            if (bancoscol.Query.Load())
            {
                foreach (BusinessObjects.ErpBancos item in bancoscol)
                {
                    item.BancoDefecto = false;
                }
                bancoscol.Save();
            }

            BusinessObjects.ErpBancos banceditar = new ErpBancos();
            // If the employee already has this exact account, that row is just set back to default
            // instead of a duplicate being added. Otherwise the prepared row, already flagged as
            // default, is saved.
            banceditar.Query.Where(banceditar.Query.IdTabla == id_emp & banceditar.Query.TipoTabla == 1 & banceditar.Query.CodigoBanco == banco.CodigoBanco & banceditar.Query.CodigoOficina == banco.CodigoOficina & banceditar.Query.CodigoDc == banco.CodigoDc & banceditar.Query.CodigoCuenta == banco.CodigoCuenta);
            if (banceditar.Query.Load())
            {
                banceditar.BancoDefecto = true;
                banceditar.Save();
            }
            else
            {
                banco.Save();
            }
            return true;
        }

        /// <summary>
        /// funcion que devuelve el IBAN de una cuenta
        /// </summary>
        /// <param name="ccc">Ccc.</param>
        /// <param name="correcto">If set to <c>true</c> correcto.</param>
        protected string calcularIban(string ccc, out bool correcto)
        {
            // Returns only the four-character prefix "ES" plus two check digits, not the full
            // IBAN. Any input that is not 20 characters after trimming gives "" and
            // correcto=false.
            ccc = ccc.Trim();
            if (ccc.Length != 20)
            {
                correcto = false;
                return "";
            }
            // Following the IBAN check-digit method, the country letters E and S are appended as
            // 14 and 28, followed by 00. This gives a 26-digit number that is too big for an int.
            ccc = ccc + "142800";
            string[] parts = new string[5];
            parts[0] = ccc.Substring(0, 5);
            parts[1] = ccc.Substring(5, 5);
            parts[2] = ccc.Substring(10, 5);
            parts[3] = ccc.Substring(15, 5);
            parts[4] = ccc.Substring(20, 6);
            // The remainder modulo 97 is taken piece by piece: each step puts the previous
            // remainder in front of the next 5 or 6 digits, which keeps every value at 8 digits or
            // fewer. Example with 21000418450200051332: 21000→48, 4841845→90, 9002000→12,
            // 1251332→32, 32142800→7.
            int integerPart = Convert.ToInt32(parts[0]) % 97;
            string modPart = integerPart.ToString();
            for (int index = 0; index < parts.Length - 1; ++index)
            {
                integerPart = Convert.ToInt32(modPart + parts[index + 1]) % 97;
                modPart = integerPart.ToString();
            }
            // Continuing the example, 98−7 gives 91, so the result is "ES91". Remainders from 0 to
            // 96 give check digits from 98 down to 2.
            int iban = 98 - Convert.ToInt32(modPart);
            string ib = iban.ToString();
            // A single-digit result is padded, so a remainder of 95 gives "03".
            if (ib.Length == 1)
            {
                ib = "0" + ib;
            }
            correcto = true;
            return "ES" + ib;
        }

        private void frmImportarExcelEmpleado_Load(object sender, EventArgs e)
        {
            cmbhoja.Items.Clear();
        }

        /// <summary>
        /// Writes each rule on its own line so simpleButton5 can read them back in the same order.
        /// If the dialog is cancelled the file name is empty, and the writer's exception is shown
        /// as a message.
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
                for (int x = 0; x < listBoxControl3.Items.Count; x++)
                {
                    writer.WriteLine(Convert.ToString(listBoxControl3.Items[x]));
                }
                writer.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Convert.ToString(ex.Message));
            }
        }

        /// <summary>
        /// Appends the rules read from a text file, one per line, optionally clearing the current
        /// list first. Lines are added exactly as read, so they must follow the same three rule
        /// formats.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Borrar los elementos que ya están en la lista antes de cargar los nuevos?", "Cargar reglas", MessageBoxButtons.YesNo) == DialogResult.Yes)
                listBoxControl3.Items.Clear();
            OpenFileDialog lext = new OpenFileDialog();
            lext.Filter = "Text Document|*.txt|All Files|*.*";
            try
            {
                lext.ShowDialog();
                lext.Dispose();
                StreamReader reader = new StreamReader(Convert.ToString(lext.FileName));
                while (!(reader.Peek() < 0))
                    listBoxControl3.Items.Add(Convert.ToString(reader.ReadLine()));
            }
            catch (Exception ex)
            {
                MessageBox.Show(Convert.ToString(ex.Message));
            }
        }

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

        /// <summary>
        /// Adds the search rule "target&lt;-busqueda-&gt;column". Unlike simpleButton2 it does not
        /// mark the fields with "*", and only the last such rule is used when processing.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "<-busqueda->" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView2.SelectAll();
        }

        /// <summary>
        /// Only the first column (AbsoluteIndex 0) is painted, in the same colours as the legend:
        /// green for inserted, orange for updated, red for discarded. The checks run in that order,
        /// so a later fill would cover an earlier one.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
            {
                var r = e.Bounds;

                if (Lista_Insertados.IndexOf(e.RowHandle) != -1)
                {
                    var brushRowBackground = Brushes.SeaGreen;
                    e.Graphics.FillRectangle(brushRowBackground, r);
                }

                if (Lista_Editados.IndexOf(e.RowHandle) != -1)
                {
                    var brushRowBackground = Brushes.Orange;
                    e.Graphics.FillRectangle(brushRowBackground, r);
                }
                if (Lista_Descartados.IndexOf(e.RowHandle) != -1)
                {
                    var brushRowBackground = Brushes.Red;
                    e.Graphics.FillRectangle(brushRowBackground, r);
                }

            }
        }

        /// <summary>
        /// Reads the whole chosen sheet through the open connection, using the schema name in
        /// brackets as the table. Clearing the columns before binding lets the grid build columns
        /// from the new sheet, and cargarListaDeCampos then rebuilds both field lists from them.
        /// </summary>
        private void cmbhoja_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado"); return;
            }
            DataSet ds = new DataSet();
            OleDbDataAdapter oda = new OleDbDataAdapter("SELECT * FROM [" + cmbhoja.Items[cmbhoja.SelectedIndex] + "]", con);
            oda.TableMappings.Add("tbl", "Table");
            oda.Fill(ds);
            gridView2.Columns.Clear();
            DataTable dt = ds.Tables[0];
            gridControl2.DataSource = ds.Tables[0];
            cargarListaDeCampos();
        }

        /// <summary>
        /// Closing errors are ignored, including the case where no workbook was ever opened and con
        /// is still null.
        /// </summary>
        private void frmImportarExcelEmpleado_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                con.Close();
            }
            catch
            {
            }
        }
    }
}
