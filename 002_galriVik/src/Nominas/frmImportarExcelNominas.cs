/*
 * Imports payroll records from one sheet of an Excel workbook. The user opens a workbook over OLE
 * DB and picks a sheet, whose rows fill the grid. Mapping rules in the right-hand list pair
 * payroll fields with Excel columns or constant values, and can be saved to or loaded from a text
 * file, one rule per line. Processing walks the selected grid rows, finds each employee by NIF,
 * skips invalid rows and months that already have a payroll, then fills and saves a new payroll
 * and runs follow-up postings. Inserted and discarded row handles are kept so the grid's first
 * column is painted green or red.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Properties;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;

using TiendaDatos;
using TiendaComun;
using Ionic.Zip;
using System.Xml;
using TiendaNegocio;
using galriVik.Genericas;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using System.Xml.Linq;
using TiendaNegocioAlmacen;
using ControlFormulario;
using DevExpress.XtraEditors.Mask;
using System.IO;
using System.Drawing.Text;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using galriVik.Informes;

namespace galriVik.Nominas
{
    public partial class frmImportarExcelNominas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened by the workbook button and reused by every sheet change; opening another workbook
        /// replaces it, and the form's close handler closes it.
        /// </summary>
        private OleDbConnection con;
        private List<List<string>> datosExcel;
        /// <summary>
        /// Collection that every imported payroll is added to and saved through; its column list
        /// also supplies the assignable payroll field names.
        /// </summary>
        ErpNominaCollection objeto = new ErpNominaCollection();
        /// <summary>
        /// Unbound "Procesado" column, appended to the grid each time the field lists are rebuilt
        /// after a sheet load.
        /// </summary>
        GridColumn Nueva_columna = new GridColumn();
        bool modoAsignarColumna = false;
        int i = 0;
        /// <summary>
        /// Grid row handles from the last run, cleared when a run starts and read by the cell
        /// painter: rows saved as payrolls go to Lista_Insertados, rows rejected by validation,
        /// lookup or duplicate checks go to Lista_Descartados.
        /// </summary>
        List<int> Lista_Insertados = new List<int>();
        List<int> Lista_Descartados = new List<int>();
        public frmImportarExcelNominas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validates the path, opens the workbook and lists its sheets. Setting SelectedIndex to 0
        /// fires the sheet-change handler, which loads the grid, so a successful click ends with
        /// the first sheet shown.
        /// </summary>
        private void cargaColumnasExcel_Click(object sender, EventArgs e)
        {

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


            // HDR=YES takes the first sheet row as column names, which become the grid field names
            // used in mapping rules; IMEX=1 reads mixed-type columns as text.
            con = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + txtrutaExcel.Text + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");

            con.Open();

            DataTable tables;
            // The restriction keeps only schema rows of type "Table"; column 2 of each schema row
            // is the table name, which is the sheet name used later in the SELECT of the
            // sheet-change handler.
            tables = con.GetSchema("Tables", new string[] { null, null, null, "Table" });
            cmbhoja.Items.Clear();
            for (int i = 0; i < tables.Rows.Count; i++) cmbhoja.Items.Add(tables.Rows[i][2].ToString());

            // An empty workbook leaves the combo with no selection, so no grid load happens.
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }
            else cmbhoja.SelectedIndex = 0;

        }

        /// <summary>
        /// Only fills the path box; the workbook is opened later by the "Abrir excel" button.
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
        /// Rebuilds the two source lists for rule building: payroll fields from the collection plus
        /// the pseudo-field NIF, and the field names of the grid's current columns. It reads
        /// gridView2.Columns, so it runs after the sheet's table has been bound.
        /// </summary>
        private void cargarListaDeCampos()
        {
            // Fields kept out of the assignable list. Each one is either the key or is filled by
            // processing itself: employee data, payment and bank data, computed net pay and
            // employer social security, and the accounting flag. A mapped value for them would be
            // overwritten anyway.
            List<string> CamposMarcados = new List<string>();
            CamposMarcados.Add("id_nomina");
            CamposMarcados.Add("num_afiliacion_sstrab");
            CamposMarcados.Add("num_afiliacion_ssemp_fk");
            CamposMarcados.Add("empleado_nomina_fk");
            CamposMarcados.Add("empleado_realiza_fk");
            CamposMarcados.Add("empleado_modifica_fk");
            CamposMarcados.Add("tipo_movimiento");
            CamposMarcados.Add("forma_pago");
            CamposMarcados.Add("banco_emp_fk");
            CamposMarcados.Add("liquido_a_pagar");
            CamposMarcados.Add("ss_cargo_empresa");
            CamposMarcados.Add("categoria");
            CamposMarcados.Add("contabilizado");
            CamposMarcados.Add("domicilio");
            CamposMarcados.Add("id_departamento");

            listBoxControl1.Items.Clear();
            listBoxControl2.Items.Clear();

            objeto.CreateColumnsForBinding();
            List<string> LISTA = objeto.GetAllColumns();
            // NIF is not a payroll column; a rule for it only tells processing which Excel column
            // holds the employee's tax id.
            LISTA.Add("NIF");

            listBoxControl1.Items.Clear();

            foreach (string s in LISTA)
            {
                if (!CamposMarcados.Contains(s)) listBoxControl1.Items.Add(s);
            }

            listBoxControl1.SortOrder = SortOrder.Ascending;

            foreach (GridColumn c in gridView2.Columns)
            {

                listBoxControl2.Items.Add(c.FieldName);
            }

            gridView2.BeginUpdate();

            // The column is unbound and holds no data; it is added after the bound columns each
            // time a sheet is loaded.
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
        /// Creates a "campo|columna" rule from exactly one selected payroll field and one selected
        /// Excel column; selecting fecha_nomina and FECHA gives "fecha_nomina|FECHA". Both items
        /// then get an asterisk prefix to show they are used. The Replace calls strip that marker
        /// so a reused item still yields clean names, and the Contains checks stop a second
        /// asterisk being added.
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
        /// Delete on the rules list removes the selected rule after confirmation, the same as the
        /// "Eliminar seleccionado" button.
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
        /// Creates a "campo==valor" rule with a value typed by the user; processing writes that
        /// same value into the field for every imported row.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1)
            {
                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex) + "==" + Inputbox.showInputBox("Asignar valor constante", "Introduce el valor para " + listBoxControl1.GetItemText(listBoxControl1.SelectedIndex), ""));

            }



        }

        /// <summary>
        /// Imports the selected grid rows. The rules are read first to find which Excel columns
        /// hold the payroll date and the NIF; without both, nothing is processed. Each row then
        /// either becomes a saved payroll or lands in the discarded list, and the totals are shown
        /// at the end. A row whose save or follow-up steps throw is reported in a message and added
        /// to neither list nor counter.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            Lista_Descartados.Clear();
            Lista_Insertados.Clear();
            if(MessageBox.Show("Procesar", "Importación excel", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpNomina registro;
                string elemento;
                int[] rows;
                List<int> lista_id_nominas = new List<int>();

                rows = gridView2.GetSelectedRows();
                string fecha_nomina = "";
                string NIF = "";
                // Only "|" rules are searched, and the last matching line wins. The second part of
                // the split is the Excel column name, so "fecha_nomina|FECHA" gives FECHA.
                foreach (string s in listBoxControl3.Items)
                {
                    if (s.Contains("|"))
                    {
                        if (s.Contains("fecha_nomina"))
                        {
                            fecha_nomina = s.Split(new string[]
                                               {
                                                   "|"
                                               }, StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                        if (s.Contains("NIF"))
                        {
                            NIF = s.Split(new string[]
                                               {
                                                   "|"
                                               }, StringSplitOptions.RemoveEmptyEntries)[1];
                        }
                    }
                }

                if (fecha_nomina == "" || NIF == "")
                {
                    MessageBox.Show("Debe Asignar los campos Fecha Nomina y NIF Empleado");
                    return;
                }
                int procesados = 0;
                int descartados = 0;
                // NIF of the previous selected row, used only in multiline mode.
                string ANT_NIF = "";
                foreach (int row in rows)
                {
                    registro = null;
                    DateTime fechanomi = new DateTime();
                    string NIF2 = "";
                    bool descartar = false;
                    // The date is parsed from the cell's display text with the current culture; a
                    // blank or unparseable cell discards the row.
                    try
                    { fechanomi = Convert.ToDateTime(gridView2.GetRowCellDisplayText(row, fecha_nomina)); }
                    catch
                    { descartar = true; }

                    NIF2 = gridView2.GetRowCellDisplayText(row, NIF);
                    if (NIF2.Trim() == "") descartar = true;

                    // When this config file exists, a row whose NIF equals the previous selected
                    // row's NIF is discarded, so only the first row of a consecutive run per
                    // employee is imported. ANT_NIF is updated even for discarded rows, and rows
                    // are compared in the order GetSelectedRows returns them.
                    if (Funciones_Estandar.existe_cfg("ImportarNominasExcelMultilinea.cfg"))
                    {
                        if(NIF2.Equals(ANT_NIF))
                        {
                            descartar = true;
                        }
                        ANT_NIF = NIF2;
                    }

                    if (descartar)
                    {
                        descartados++;
                        Lista_Descartados.Add(row);
                    }
                    else
                    {
                        ErpObrMaestroEmpleados EMPLEADO = new ErpObrMaestroEmpleados();
                        EMPLEADO.Query.es.Top = 1;
                        // Dni is matched after removing spaces, hyphens, slashes, backslashes and
                        // newlines from the cell, so "12 345-678" is looked up as "12345678". If
                        // no employee matches, the row is discarded.
                        EMPLEADO.Query.Where(EMPLEADO.Query.Dni == NIF2.Trim().Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("\n", ""));
                        if (EMPLEADO.Query.Load())
                        {
                            ErpNomina nomina = new ErpNomina();
                            nomina.Query.es.Top = 1;
                            // Builds the month window of the payroll date. A row dated the 15th of
                            // March gives fecha_a on the 1st of March and fecha_b on the 1st of
                            // April, and the query looks for an existing payroll of this employee
                            // dated in [fecha_a, fecha_b). The "01/MM/yyyy" text is parsed with
                            // the current culture.
                            string m = fechanomi.Month.ToString();
                            if (m.Length == 1) m = "0" + m;
                            string y = fechanomi.Year.ToString();
                            DateTime fecha_a = Convert.ToDateTime("01/" + m + "/" + y);
                            DateTime fecha_b = fecha_a.AddMonths(1);
                            nomina.Query.Where(nomina.Query.FechaNomina >= fecha_a & nomina.Query.FechaNomina < fecha_b &  nomina.Query.EmpleadoNominaFk == EMPLEADO.Id.GetValueOrDefault());
                            // A second payroll for the same employee and month is created only
                            // when MultiNomina.cfg exists; otherwise the row is discarded.
                            if (!nomina.Query.Load() || Funciones_Estandar.existe_cfg("MultiNomina.cfg"))
                            {
                                registro = objeto.AddNew();
                                // Applies every rule. "==" is tested before "|", so a constant
                                // that contains a pipe stays a constant. "|" rules copy the row's
                                // raw cell value, not its display text. Any rule that throws is
                                // skipped, and the rest of the record is still filled.
                                foreach (string v in listBoxControl3.Items)
                                {
                                    try
                                    {
                                        elemento = v;
                                        if (elemento.Contains("=="))
                                        {
                                            registro.SetColumn(elemento.Split(new string[]
                                                {
                                                    "=="
                                                }, StringSplitOptions.RemoveEmptyEntries)[0],
                                                               elemento.Split(new string[]
                                                               {
                                                                   "=="
                                                               }, StringSplitOptions.RemoveEmptyEntries)[1]);

                                        }
                                        else if (elemento.Contains("|"))
                                        {
                                            registro.SetColumn(elemento.Split(new string[]
                                                {
                                                    "|"
                                                }, StringSplitOptions.RemoveEmptyEntries)[0],
                                                               gridView2.GetRowCellValue(row, elemento.Split(new string[]
                                                               {
                                                                   "|"
                                                               }, StringSplitOptions.RemoveEmptyEntries)[1]));
                                        }
                                    }
                                    catch { }
                                }
                                try
                                {
                                    // These assignments come after the rules, so they override any
                                    // mapped date, accounting flag or employee; employee data and
                                    // computed totals are then written on top.
                                    registro.FechaNomina = fechanomi;
                                    registro.Contabilizado = false;
                                    registro.EmpleadoNominaFk = EMPLEADO.Id.GetValueOrDefault();

                                    inicializa_datos_empleado(registro);
                                    calcula_detalle_nomina(registro);

                                    // Saving the collection assigns IdNomina, which every
                                    // following posting call needs, so the save must come first.
                                    objeto.Save();


                                    //Buscar anticipos.
                                    NominaCN.marcar_anticipos_nomina(EMPLEADO.Codigo.GetValueOrDefault(), registro.IdNomina.GetValueOrDefault());
                                    // Payment due dates are generated only when the payment method
                                    // requires them; tax due dates are generated for every saved
                                    // payroll.
                                    if(AlbaranClienteCN.Debe_Generar_Vencimientos(registro.FormaPago.ToString(),"-1"))
                                    {
                                        NominaCN.GeneraVencimientosNomina(registro.IdNomina.GetValueOrDefault());
                                    }                                   
                                    NominaCN.genera_vencimientos_impuestos(registro.IdNomina.GetValueOrDefault());
                                    //IMPUTAR CARGOS AL DEPARTAMENTO
                                    if (!this.rbsimputacargo.Checked)
                                    {
                                        // Unless the user ticked the option not to charge, pending
                                        // labour charges for the employee's month are posted
                                        // against this payroll.
                                        TiendaNegocio.NominaCN.insertar_mano_obra_pendiente(registro.EmpleadoNominaFk.GetValueOrDefault(), registro.FechaNomina.GetValueOrDefault(), registro.IdNomina.GetValueOrDefault());
                                    }

                                    // Reprices the employee's labour charges for the month from
                                    // the payroll cost. Cost per hour is employer cost divided by
                                    // total hours, rounded to EmpresaData.DECIMALES places away
                                    // from zero; 2000 over 160 hours gives 12.5. Zero hours skips
                                    // repricing, which also avoids a division by zero.
                                    if (checkBoxrecalculo.Checked)
                                    {
                                        ErpObrCargosManoObraCollection horasEmpleado = new ErpObrCargosManoObraCollection();
                                        if (horasEmpleado.CustomCargarHorasEmpleados_totales(EMPLEADO.Codigo.GetValueOrDefault(), fechanomi.Year.ToString(), fechanomi.Month))
                                        {
                                            // The totals query returns its sum in a column named
                                            // "sum" on the first item.
                                            decimal tiempo_total = (decimal)horasEmpleado[0].GetColumn("sum");

                                            if (tiempo_total != 0)
                                            {
                                                decimal coste_hora = Math.Round(registro.CosteEmpresa.GetValueOrDefault() / tiempo_total, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                                                ErpObrCargosManoObraCollection LISTA_CARGOS = new ErpObrCargosManoObraCollection();
                                                if (LISTA_CARGOS.CustomCargarCargosDelMes(EMPLEADO.Codigo.GetValueOrDefault(), fechanomi.Year.ToString(), fechanomi.Month))
                                                {
                                                    List<int> idcargomanodeobra = new List<int>();

                                                    foreach (ErpObrCargosManoObra cargo in LISTA_CARGOS)
                                                    {
                                                        idcargomanodeobra.Add(cargo.Id.GetValueOrDefault());
                                                    }

                                                    NominaCN.Restablece_totales_sin_eliminacion(idcargomanodeobra, coste_hora);
                                                }



                                            }
                                        }
                                    }

                                    

                                    // The department split runs last, after the other postings for
                                    // this payroll.
                                    NominaCN.enganche_departamentos(registro, new ErpNominaDepartamentosCollection());
                                   

                                    lista_id_nominas.Add(registro.IdNomina.GetValueOrDefault());
                                    procesados++;
                                    Lista_Insertados.Add(row);

                                }
                                catch (Exception exs)
                                {
                                    MessageBox.Show("Error en la nomina  NIF: " + NIF2 + " ...." + exs.Message);
                                }

                            }
                            else
                            {
                                descartados++;
                                Lista_Descartados.Add(row);

                            }

                        }

                        else
                        {
                            descartados++;
                            Lista_Descartados.Add(row);

                        }

                    }

                }

                // rows.Length counts every selected row, so it can exceed inserted plus discarded
                // when a row failed with an error.
                MessageBox.Show("Se han Procesado: " + rows.Length + " Empleados\nSe han Insertado: "
                    + procesados + " Nóminas\nSe han Descartado: "+descartados+" Nóminas");
            }
        }
        /// <summary>
        /// Inicializa los datos de la nómina a partir del empleado
        /// </summary>
        private void inicializa_datos_empleado(ErpNomina NOMINA)
        {

            // Reloads the employee by the key set by the caller, so EmpleadoNominaFk must be
            // assigned before this call.
            ErpObrMaestroEmpleados EMPLEADO = new ErpObrMaestroEmpleados();
            EMPLEADO.LoadByPrimaryKey(NOMINA.EmpleadoNominaFk.GetValueOrDefault());

            NOMINA.EmpleadoRealizaFk = EMPLEADO.Id.GetValueOrDefault();
            NOMINA.EmpleadoModificaFk = EMPLEADO.Id.GetValueOrDefault();
            // Null employee fields become empty strings; with all three empty, the joined address
            // is just ", , ".
            string domiciliio = EMPLEADO.Domicilio != null ? EMPLEADO.Domicilio : "";
            string localidad = EMPLEADO.Poblacion != null ? EMPLEADO.Poblacion : "";
            // A non-blank locality code replaces the town name with whatever the lookup returns
            // through its out parameter.
            if (EMPLEADO.CodLocalidad != null)
            {
                if (EMPLEADO.CodLocalidad.Trim() != "")
                {
                    LocalidadCN.ExisteCodigo(EMPLEADO.CodLocalidad, out localidad);
                }
            }
            string provincia = EMPLEADO.Provincia != null ? EMPLEADO.Provincia : "";
            string categoria = EMPLEADO.Categoria != null ? EMPLEADO.Categoria : "";
            string num_afiliacion = EMPLEADO.NumAfiliacionSs != null ? EMPLEADO.NumAfiliacionSs : "";


            NOMINA.EmpleadoNominaFk = EMPLEADO.Id.GetValueOrDefault();

            NOMINA.Domicilio = domiciliio + ", " + localidad + ", " + provincia;
            NOMINA.Categoria = categoria;
            NOMINA.FormaPago = EMPLEADO.FormapagoFk.GetValueOrDefault();
            NOMINA.TipoMovimiento = EMPLEADO.TipoMovimientoFk.GetValueOrDefault();
            NOMINA.NumAfiliacionSstrab = num_afiliacion;
            NOMINA.NumAfiliacionSsempFk = EMPLEADO.NumAfiliacionSsEmpresaFk.GetValueOrDefault();

            // Department, site and section come straight from the employee and overwrite any
            // mapped values.
            NOMINA.IdDepartamento = EMPLEADO.DepartamentoFk;
            NOMINA.IdObra = EMPLEADO.ObraFk;
            NOMINA.IdApartado = EMPLEADO.ApartadoFk;

            NOMINA.BrutoDpto = EMPLEADO.BrutoDpto;
            NOMINA.SsDpto = EMPLEADO.SsDpto;
            NOMINA.IndenDpto = EMPLEADO.IndenDpto;

            // The bank is cleared first. It is set only for transfer payment types, to the
            // employee's bank row flagged as default; otherwise it stays null.
            NOMINA.BancoEmpFk = null;
            if (FormasPagoCN.EsFormaPagoTranferencia(NOMINA.TipoMovimiento.GetValueOrDefault()))
            {
                ErpBancos banco = new ErpBancos();
                banco.Query.Where(banco.Query.IdTabla == NOMINA.EmpleadoNominaFk.GetValueOrDefault() & banco.Query.TipoTabla == (int)BANCOS_TIPO.EMPLEADO & banco.Query.BancoDefecto == true);
                if (banco.Query.Load())
                {
                    NOMINA.BancoEmpFk = banco.Id;
                }
                else
                {
                    NOMINA.BancoEmpFk = null;
                }
            }





        }

        /// <summary>Calcula los datos de detalle de la NOMINA.</summary>
        private void calcula_detalle_nomina(ErpNomina NOMINA)
        {
            // Paso a positivo los importes de la nómina.
            NOMINA.CosteEmpresa = Math.Abs(NOMINA.CosteEmpresa.GetValueOrDefault());
            // Taking absolute values means an amount exported as -150 counts as 150, so the sign
            // used in the sheet does not change the totals below.
            NOMINA.Anticipos = Math.Abs(NOMINA.Anticipos.GetValueOrDefault());
            NOMINA.Indennizacion = Math.Abs(NOMINA.Indennizacion.GetValueOrDefault());
            NOMINA.SsEmpleado = Math.Abs(NOMINA.SsEmpleado.GetValueOrDefault());
            NOMINA.SsAutonomo = Math.Abs(NOMINA.SsAutonomo.GetValueOrDefault());
            NOMINA.RetribucionIrpfEmp = Math.Abs(NOMINA.RetribucionIrpfEmp.GetValueOrDefault());
            NOMINA.RetribucionBruta = Math.Abs(NOMINA.RetribucionBruta.GetValueOrDefault());
            NOMINA.Especie1 = Math.Abs(NOMINA.Especie1.GetValueOrDefault());
            NOMINA.Especie2 = Math.Abs(NOMINA.Especie2.GetValueOrDefault());
            // For example, gross 1500, IRPF 150, employee social security 95 and nothing else give
            // net pay 1255; with employer cost 1980, the employer social security is 480.
            NOMINA.Embargos = Math.Abs(NOMINA.Embargos.GetValueOrDefault());

            // Calculo el liquido a pagar.
            NOMINA.LiquidoAPagar = NOMINA.RetribucionBruta.GetValueOrDefault() - NOMINA.Anticipos.GetValueOrDefault() -
                                   NOMINA.RetribucionIrpfEmp.GetValueOrDefault()
                                   - NOMINA.SsEmpleado.GetValueOrDefault() - NOMINA.Embargos.GetValueOrDefault() - NOMINA.SsAutonomo.GetValueOrDefault() - NOMINA.Especie1.GetValueOrDefault() - NOMINA.Especie2.GetValueOrDefault();

            // Calculo la seguridad social a cargo de la empresa.
            NOMINA.SsCargoEmpresa = NOMINA.CosteEmpresa.GetValueOrDefault() - NOMINA.RetribucionBruta.GetValueOrDefault();
        }

        /// <summary>
        /// Creates or re-flags a default bank account for employee id_emp from raw account text.
        /// Returns true when the text is blank or the account was stored. Returns false when the
        /// cleaned text is shorter than 20, has a length other than 20 or 24, fails control-digit
        /// validation, or carries a prefix that differs from the computed one.
        /// </summary>
        private bool genera_cuenta(int id_emp, string dato)
        {
            ErpBancos banco_emp = new ErpBancos();
            banco_emp.AddNew();

            if (dato == null || dato.Trim().Trim() == "") return true;
            // Cleaning removes spaces, hyphens, slashes, backslashes and newlines before the
            // length checks.
            if (dato.Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("\n", "").Length < 20) return false;


            string cuenta = dato.Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("\n", "");
            // A 20-character account splits into bank 4, branch 4, control digits 2 and account
            // 10. Bank name and BIC are looked up by bank code and set only when the lookup
            // returns a string.
            if (cuenta.Length == 20)
            {

                banco_emp.CodigoBanco = cuenta.Substring(0, 4);
                banco_emp.CodigoOficina = cuenta.Substring(4, 4);
                banco_emp.CodigoDc = cuenta.Substring(8, 2);
                banco_emp.CodigoCuenta = cuenta.Substring(10, 10);


                banco_emp.BancoDefecto = true;
                banco_emp.TipoTabla = 1;
                banco_emp.IdTabla = id_emp;

                object o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + banco_emp.CodigoBanco.ToString().Replace("'", "''") + "'");
                if (o1 is string)
                {
                    string nombre_banco = (string)o1;
                    banco_emp.Nombre = nombre_banco;
                }
                o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + banco_emp.CodigoBanco.ToString().Replace("'", "''") + "'");
                if (o1 is string)
                {
                    banco_emp.Swift = (string)o1;
                }
            }
            else if (cuenta.Length == 24)
            {
                // A 24-character value carries a 4-character IBAN prefix before the same
                // 20-character layout.
                banco_emp.CodigoIban = cuenta.Substring(0, 4);
                banco_emp.CodigoBanco = cuenta.Substring(4, 4);
                banco_emp.CodigoOficina = cuenta.Substring(8, 4);
                banco_emp.CodigoDc = cuenta.Substring(12, 2);
                banco_emp.CodigoCuenta = cuenta.Substring(14, 10);
                banco_emp.TipoTabla = 1;
                banco_emp.BancoDefecto = true;
                banco_emp.IdTabla = id_emp;
                object o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + banco_emp.CodigoBanco.ToString().Replace("'", "''") + "'");
                if (o1 is string)
                {
                    string nombre_banco = (string)o1;
                    banco_emp.Nombre = nombre_banco;
                }
                o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + banco_emp.CodigoBanco.ToString().Replace("'", "''") + "'");
                if (o1 is string)
                {
                    banco_emp.Swift = (string)o1;
                }

            }
            else return false;



            // The domestic control digits are checked first; a failure returns before anything is
            // written.
            bool validar = TiendaComun.Funciones.ValidaCodigoCuentaCliente(banco_emp.CodigoBanco, banco_emp.CodigoOficina, banco_emp.CodigoDc, banco_emp.CodigoCuenta);
            if (!validar)
            {
                return false;
            }
            else
            {
                // With no prefix given, the prefix is computed; with one given, it must equal the
                // computed one.
                if (banco_emp.CodigoIban == null)
                {
                    banco_emp.CodigoIban = calcularIban(banco_emp.CodigoBanco + banco_emp.CodigoOficina + banco_emp.CodigoDc + banco_emp.CodigoCuenta, out validar);
                }
                else
                {
                    if (banco_emp.CodigoIban != calcularIban(banco_emp.CodigoBanco + banco_emp.CodigoOficina + banco_emp.CodigoDc + banco_emp.CodigoCuenta, out validar))
                    {
                        return false;
                    }
                }

                // All of the employee's accounts lose the default flag first, so afterwards the
                // stored account is the only default among them.
                ErpBancosCollection bancosEmpleado = new ErpBancosCollection();
                bancosEmpleado.Query.Where(bancosEmpleado.Query.TipoTabla == 1 &
                                                                bancosEmpleado.Query.IdTabla == id_emp);
                if (bancosEmpleado.Query.Load())
                {
                    foreach (ErpBancos a in bancosEmpleado)
                    {
                        a.BancoDefecto = false;
                    }
                    bancosEmpleado.Save();
                }

                // An account with the same bank, branch, control and account codes is re-flagged
                // as default instead of inserting a duplicate row.
                ErpBancos bancoExistente = new ErpBancos();
                bancoExistente.Query.Where(bancoExistente.Query.IdTabla == id_emp & bancoExistente.Query.TipoTabla == 1
                              & bancoExistente.Query.CodigoBanco == banco_emp.CodigoBanco &
                              bancoExistente.Query.CodigoOficina == banco_emp.CodigoOficina & bancoExistente.Query.CodigoDc == banco_emp.CodigoDc &
                              bancoExistente.Query.CodigoCuenta == banco_emp.CodigoCuenta);
                if (bancoExistente.Query.Load())
                {
                    bancoExistente.BancoDefecto = true;
                    bancoExistente.Save();
                }
                else
                {
                    banco_emp.Save();
                }

                return true;
            }


        }

        /// <summary>
        /// Computes only the prefix of a Spanish IBAN, "ES" plus two check digits, from a 20-digit
        /// account code. Any other length returns an empty string with correcto false, and
        /// non-digit characters make Int32.Parse throw.
        /// </summary>
        protected string calcularIban(string ccc, out bool correcto)
        {
            ccc = ccc.Trim();
            if (ccc.Length != 20)
            {
                correcto = false;
                return "";
            }
            else
            {
                // The fixed suffix is appended as the mod-97 scheme requires, giving 26 digits
                // that are split into four 5-digit groups and one 6-digit group.
                ccc = ccc + "142800";
                string[] gruposEsp = new string[5];
                gruposEsp[0] = ccc.Substring(0, 5);
                gruposEsp[1] = ccc.Substring(5, 5);
                gruposEsp[2] = ccc.Substring(10, 5);
                gruposEsp[3] = ccc.Substring(15, 5);
                gruposEsp[4] = ccc.Substring(20, 6);

                // Each remainder is carried into the next group as a prefix, so every parsed
                // number stays below 97000000 and fits in an Int32. The final remainder r gives
                // check digits 98 - r: r = 5 gives 93, and r = 95 gives 3, padded to "03".
                int residuo = Int32.Parse(gruposEsp[0]) % 97;
                string resTemp = residuo.ToString();
                for (int i = 0; i < gruposEsp.Length - 1; i++)
                {
                    residuo = Int32.Parse(resTemp + gruposEsp[i + 1]) % 97;
                    resTemp = residuo.ToString();
                }

                int DC = 98 - Int32.Parse(resTemp);
                string dcTexto = DC.ToString();
                if (dcTexto.Length == 1)
                    dcTexto = "0" + dcTexto;
                correcto = true;
                return "ES" + dcTexto;
            }
        }
        /// <summary>
        /// Starts with an empty sheet list; sheets appear once a workbook is opened.
        /// </summary>
        private void frmImportarExcelNominas_Load(object sender, EventArgs e)
        {
            cmbhoja.Items.Clear();
        }

        /// <summary>
        /// Writes each rule as one line of a text file, the same format the load button reads back.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter writeFile;
            SaveFileDialog f = new SaveFileDialog();
            try
            {

                f.Filter = "Text Document|*.txt|All Files|*.*";
                f.ShowDialog();

                f.Dispose();

                writeFile = new System.IO.StreamWriter(f.FileName);
                for (int i = 0; i < listBoxControl3.Items.Count; i++)
                {
                    writeFile.WriteLine(Convert.ToString(listBoxControl3.Items[i]));
                }
                writeFile.Close();

            }
            catch (Exception exec)
            {
                MessageBox.Show(Convert.ToString(exec.Message));
            }
        }

        /// <summary>
        /// Appends each line of a chosen text file as a rule, optionally after clearing the current
        /// rules; any read error is shown in a message.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Borrar los elementos que ya están en la lista antes de cargar los nuevos?", "Cargar reglas", MessageBoxButtons.YesNo) == DialogResult.Yes) listBoxControl3.Items.Clear();
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Text Document|*.txt|All Files|*.*";
            try
            {

                f.ShowDialog();
                f.Dispose();
                System.IO.StreamReader readFile = new System.IO.StreamReader(Convert.ToString(f.FileName));

                while (readFile.Peek() >= 0)
                    listBoxControl3.Items.Add(Convert.ToString(readFile.ReadLine()));

            }
            catch (Exception exec)
            {
                MessageBox.Show(Convert.ToString(exec.Message));
            }

        }

        /// <summary>
        /// Removes the selected rule after confirmation; nothing happens unless exactly one rule is
        /// selected.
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

        /// <summary>
        /// Builds a rule with the "&lt;-busqueda-&gt;" separator. Processing acts only on "==" and
        /// "|" rules, so it skips lines with this separator.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedItems.Count == 1 && listBoxControl2.SelectedItems.Count == 1)
            {

                listBoxControl3.Items.Add(listBoxControl1.GetItemText(listBoxControl1.SelectedIndex).Replace("*", "") + "<-busqueda->" + listBoxControl2.GetItemText(listBoxControl2.SelectedIndex).Replace("*", ""));

            }
        }

        /// <summary>
        /// Selects every grid row so the whole sheet is processed.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridView2.SelectAll();
        }

        /// <summary>
        /// Paints the first column's cell green for rows inserted by the last run and red for
        /// discarded ones. The red check runs second, so red wins if a handle is in both lists.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)//0 es la primera columna
            {
                Rectangle r = e.Bounds;

                if (Lista_Insertados.IndexOf(e.RowHandle) != -1)
                {
                    Brush brush = System.Drawing.Brushes.SeaGreen;
                    e.Graphics.FillRectangle(brush, r);
                }

                if (Lista_Descartados.IndexOf(e.RowHandle) != -1)
                {
                    Brush brush = System.Drawing.Brushes.Red;
                    e.Graphics.FillRectangle(brush, r);
                }
            }
        }

        /// <summary>
        /// Loads the chosen sheet through the open connection into a fresh DataSet and binds it to
        /// the grid. The old columns are cleared first so the grid takes the new sheet's columns,
        /// and the field lists are rebuilt afterwards from them.
        /// </summary>
        private void cmbhoja_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }

            DataSet ds = new DataSet();
            // The sheet name from the schema is wrapped in square brackets and used as the table
            // name.
            OleDbDataAdapter MyCommand = new OleDbDataAdapter("SELECT * FROM [" + cmbhoja.Items[cmbhoja.SelectedIndex] + "]", con);
            MyCommand.TableMappings.Add("tbl", "Table");
            MyCommand.Fill(ds);
            gridView2.Columns.Clear();

            DataTable table = ds.Tables[0];

            gridControl2.DataSource = ds.Tables[0];
            cargarListaDeCampos();


        }

        /// <summary>
        /// Closes the workbook connection and disposes the form. Any exception is ignored, for
        /// example when no workbook was ever opened and con is still null.
        /// </summary>
        private void frmImportarExcelNominas_FormClosed(object sender, FormClosedEventArgs e)
        {

            try { con.Close(); Dispose(); }
            catch { }
        }
    }
}
