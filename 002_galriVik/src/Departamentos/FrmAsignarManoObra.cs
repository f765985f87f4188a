/*
 * Records one labour charge for an employee against a work and one of its sections, and updates
 * the running totals that the charge feeds. On load it fills the exercise and month combos, looks
 * up the employee and their department, and shows the ordinary hours still pending for the chosen
 * period, which also prefill the hours field. Choosing a department or a work reloads the section
 * list and the invoicing, price-or-cost and unit combos, and those combos pull the rate from the
 * employee record and recompute the line total. Saving builds the charge, resolves its department,
 * updates the employee and work accumulators, saves the charge and then resets the form through
 * Recarga_empleado. The fields obra and departamento carry the current selection between handlers,
 * with -1 meaning none.
 */
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using galriVik.Obras;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Departamentos
{
    /// <summary>
    /// Labour assignment form built on FormBase, whose inherited gradientPanel1, pannel3 and
    /// lblTitulo hold and title the editors created in InitializeComponent.
    /// </summary>
    public class FrmAsignarManoObra : FormBase
    {
        private int mes = 0;
        /// <summary>
        /// Exercise to preselect. It is selected only if cargar_combo_ejercicio finds it among the
        /// loaded items.
        /// </summary>
        private string ejercicio;
        /// <summary>
        /// Id of the selected work, or -1 when none is chosen. Carga_Combo_Apartados,
        /// Recarga_opciones_obra, bGuardar_Click and refrescar_realizado_mano_obra all read it.
        /// </summary>
        private int obra, apartado;
        /// <summary>
        /// Id of the current department, or -1 when there is none. It is set from the employee
        /// record or from the department editor, and it filters the work selector.
        /// </summary>
        private int departamento = -1;
        /// <summary>
        /// Employee code passed by the caller. Load copies it into edtcodemp, so the parameterless
        /// constructor leaves "-1" there.
        /// </summary>
        private int codemp = -1;
        /// <summary>
        /// True while Load sets up the combos. It stops the exercise and month SelectedIndexChanged
        /// handlers from recomputing hours before the employee is loaded.
        /// </summary>
        private bool iniciando = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox nomempleado;
        private DevExpress.XtraEditors.ButtonEdit edtcodemp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbapartados;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tObra;
        private System.Windows.Forms.Label edthoraspen;
        private System.Windows.Forms.ComboBox comboBoxmes;
        private System.Windows.Forms.ComboBox comboBoxEjercicio;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private System.Windows.Forms.TextBox edtnommanoobra;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.DateEdit edtmanoobrafecha;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.TextBox edtmanoobradesc;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.ComboBox comboBoxFacturableManoObra;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private System.Windows.Forms.ComboBox ComboboxTipoManoObra;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private System.Windows.Forms.ComboBox comboBoxManoObraUnidades;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit edtmanoobraprecio;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit edittotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtmanoobraCant;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.ComboBox comboBoxcuadre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit editobra;
        private System.Windows.Forms.TextBox edtnomdepar;

        public FrmAsignarManoObra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Usual entry point. The employee code, exercise and month index given here drive the
        /// first Recarga_empleado run in Load.
        /// </summary>
        public FrmAsignarManoObra(int _cod_emp, string _ejercicio, int _mes)
        {
            InitializeComponent();
            codemp = _cod_emp;
            ejercicio = _ejercicio;
            mes = _mes;
        }

        private void labelControl15_Click(object sender, EventArgs e)
        {
        }

        private void edtmanoobrafecha_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set-up order matters: the unit combo and number formats come first, then the exercises,
        /// then the month, and only then the employee code and Recarga_empleado, which reads all of
        /// them.
        /// </summary>
        private void FrmAsignarManoObra_Load(object sender, EventArgs e)
        {
            // Selecting the exercise and month below raises SelectedIndexChanged. This flag makes
            // those handlers return at once.
            iniciando = true;
            Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);

            muestra_decimales();//muestra los decimales en los edits acordes con los catalogados en la empresa
            cargar_combo_ejercicio();

            comboBoxmes.SelectedIndex = mes;
            // Recarga_empleado and the other lookups read the employee code from this editor, not
            // from codemp.
            edtcodemp.Text = codemp.ToString();
            Recarga_empleado();
            iniciando = false;

            

           
            
        }

        /// <summary>
        /// Reloads everything tied to the employee in edtcodemp: the name, the department and its
        /// name, no work selected, an empty section list, the pending hours for the chosen exercise
        /// and month, and a fresh detail line. It runs on load, after the employee editor validates
        /// and after each save.
        /// </summary>
        private void Recarga_empleado() {
            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
            empleado.Query.Where(empleado.Query.Codigo == edtcodemp.Text.Trim());
            // The name is filled only when a row is found. The department lookup below reads the
            // same object either way.
            if (empleado.Query.Load())
            {
                nomempleado.Text = empleado.Nombre;
            }

            // An employee without a department sets -1, which clears both department editors
            // below.
            if (empleado.DepartamentoFk.HasValue)
                departamento = empleado.DepartamentoFk.GetValueOrDefault();
            else
                departamento = -1;

            if (departamento != -1)
            {
                ErpDepartamentos depar = new ErpDepartamentos();
                depar.LoadByPrimaryKey(departamento);
                edtdepar.Text = depar.Codigo;
                edtnomdepar.Text = depar.Nombre;
            }
            else {
                edtdepar.Text = "";
                edtnomdepar.Text = "";
            }

            // Any work picked before is dropped, so each reload starts with no work and an empty
            // section list.
            obra = -1;
            editobra.Text = "0";            
            tObra.Text = "Sin Obra";
            Carga_Combo_Apartados();            
            // comboBoxEjercicio must have a selected item here. Otherwise ToString is called on
            // null, so ejercicio has to be one of the loaded exercises.
            recarga_horas_a_Asignar(empleado, comboBoxEjercicio.SelectedItem.ToString(), comboBoxmes.SelectedIndex);
            limpia_detalle_de_linea();
            editobra.Focus();
        
        }

        /// <summary>
        /// Resets the detail fields to their first choices: date, "Real" movement, invoicable "Si",
        /// "Precio" and "Ordinario". It copies the employee name into the description, then reloads
        /// the rate and recomputes the total.
        /// </summary>
        private void limpia_detalle_de_linea(){

            recalcula_fecha();
            comboBoxcuadre.SelectedIndex = 0;
            comboBoxFacturableManoObra.SelectedIndex = 0;           
            ComboboxTipoManoObra.SelectedIndex = 0;
            comboBoxManoObraUnidades.SelectedIndex = 0;
            // The hours field normally already holds the pending hours from
            // recarga_horas_a_Asignar. Only an empty field is set to zero.
            if (edtmanoobraCant.Text.Trim() == "") edtmanoobraCant.Text = "0,00";            
            edtnommanoobra.Text = nomempleado.Text;            
            // Setting the combos above may already have run their handlers. These calls make sure
            // the price and total match the defaults even when no index changed.
            ObtenerPrecioManoObra();
            recalcula_precio_final();
 
        }

        /// <summary>
        /// Picks a default charge date from the selected exercise and month. A past exercise, or an
        /// earlier month of the current year, gives the last day of that month; anything else gives
        /// today.
        /// </summary>
        private void recalcula_fecha() {
            DateTime FechaDefecto = DateTime.Now;

            // Builds a day-first string for the first of the month and parses it with
            // Convert.ToDateTime, which uses the current culture, so that culture must read dates
            // day first.
            if (int.Parse(comboBoxEjercicio.SelectedItem.ToString()) < System.DateTime.Now.Year)
            {   
                string mes1 = comboBoxmes.SelectedIndex.ToString();
                if (mes.ToString().Length<=1)
                {
                    mes1 = "0" + mes1;
                }

                string StrFecha = "01/" + mes1 + "/" + comboBoxEjercicio.SelectedItem.ToString();
                DateTime fecha = System.Convert.ToDateTime(StrFecha);
                // Example: exercise 2020 and month 2 give 01/02/2020, then 01/03/2020 after
                // AddMonths(1), then 29/02/2020 after AddDays(-1).
                fecha = fecha.AddMonths(1).AddDays(-1);
                FechaDefecto = fecha;
            }
            else if (int.Parse(comboBoxEjercicio.SelectedItem.ToString()) == System.DateTime.Now.Year)
            {
                if (comboBoxmes.SelectedIndex != 0 && comboBoxmes.SelectedIndex < System.DateTime.Now.Month)
                {
                    string mes1 = comboBoxmes.SelectedIndex.ToString();
                    if (mes.ToString().Length <= 1)
                    {
                        mes1 = "0" + mes1;
                    }
                    string StrFecha = "01/" + mes1 + "/" + comboBoxEjercicio.SelectedItem.ToString();
                    DateTime fecha = System.Convert.ToDateTime(StrFecha);
                    fecha = fecha.AddMonths(1).AddDays(-1);
                    FechaDefecto = fecha;
                }

            }

            // The date editor always ends with a value, either today or the computed month end.
            edtmanoobrafecha.EditValue = FechaDefecto;
        }

        /// <summary>
        /// Sets the price and total editors to the company's decimal count. For example,
        /// EmpresaData.DECIMALES = 3 makes "N3", which replaces the "n4" that the designer set on
        /// the price editor.
        /// </summary>
        private void muestra_decimales()
        {
            edtmanoobraprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmanoobraprecio.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            edtmanoobraprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmanoobraprecio.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            edtmanoobraprecio.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            edtmanoobraprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtmanoobraprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            edittotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edittotal.Properties.DisplayFormat.FormatString = "N" + EmpresaData.DECIMALES;
            edittotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edittotal.Properties.EditFormat.FormatString = "N" + EmpresaData.DECIMALES;
            edittotal.Properties.Mask.EditMask = "N" + EmpresaData.DECIMALES;
            edittotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            edittotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }

        /// <summary>
        /// Blank hours or price become zero, then the total is hours times price shown in the
        /// current culture's currency format with two decimals. For example, 7.5 hours at 20 gives
        /// 150 shown as currency.
        /// </summary>
        private void recalcula_precio_final()
        {
            if (edtmanoobraCant.Text.Trim() == "") edtmanoobraCant.Text = "0,00";
            if (edtmanoobraprecio.Text.Trim() == "") edtmanoobraprecio.Text = "0,00";
            // Convert.ToDecimal parses the displayed text, so it follows the thousands and decimal
            // separators of the current culture.
            decimal total =  Convert.ToDecimal(edtmanoobraCant.Text.Trim()) * Convert.ToDecimal(edtmanoobraprecio.Text.Trim());
            edittotal.Text = total.ToString("c2");
        }

        /// <summary>
        /// Fills the price editor from the employee record. The Tipo combo chooses the rate table
        /// (0 "Precio" reads Valor, 1 "Costo" reads Costo), and the unit index 0..11 ("Ordinario",
        /// "Extra 1".."Extra 11") chooses the numbered column.
        /// </summary>
        private void ObtenerPrecioManoObra()
        {
            // With no employee code the price is left as it was. An index outside 0..11, such as
            // -1 when nothing is selected, also matches no case and leaves it unchanged.
            if (edtcodemp.Text.Trim() != "")
            {
                ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
                emp.Query.Where(emp.Query.Codigo == (int.Parse(edtcodemp.Text.Trim())));
                emp.Query.Load();
                // Example: Tipo "Precio" with unit "Extra 2" (index 2) writes Valor2 formatted
                // with EmpresaData.DECIMALES decimals.
                if (ComboboxTipoManoObra.SelectedIndex == 0)
                {
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {
                        case 0:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor0);
                            break;
                        case 1:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor1);
                            break;
                        case 2:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor2);
                            break;
                        case 3:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor3);
                            break;
                        case 4:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor4);
                            break;
                        case 5:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor5);
                            break;
                        case 6:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor6);
                            break;
                        case 7:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor7);
                            break;
                        case 8:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor8);
                            break;
                        case 9:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor9);
                            break;
                        case 10:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor10);
                            break;
                        case 11:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Valor11);
                            break;
                    }
                }
                else
                {
                    // Same unit-to-column mapping as above, but it reads the Costo columns.
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {
                        case 0:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo0); ;
                            break;
                        case 1:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo1); ;
                            break;
                        case 2:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo2); ;
                            break;
                        case 3:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo3); ;
                            break;
                        case 4:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo4); ;
                            break;
                        case 5:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo5); ;
                            break;
                        case 6:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo6); ;
                            break;
                        case 7:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo7); ;
                            break;
                        case 8:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo8); ;
                            break;
                        case 9:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo9); ;
                            break;
                        case 10:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo10); ;
                            break;
                        case 11:
                            edtmanoobraprecio.Text = String.Format("{0:n" + EmpresaData.DECIMALES + "}", emp.Costo11); ;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the ordinary hours still pending for the employee in exercise ejer and month index
        /// mes, and copies that value into the hours field as the default quantity. The mes
        /// parameter hides the field of the same name.
        /// </summary>
        private void recarga_horas_a_Asignar(ErpObrMaestroEmpleados emp, string ejer,int mes) {

            ErpObrCargosManoObra cargos = new ErpObrCargosManoObra();
            cargos.CustomCargarHorasOrdinarias(emp.Codigo.GetValueOrDefault(), ejer, mes);

            // The custom load gives the hours already assigned in the period through its "horas"
            // column. QueryReset then clears the query state of this object.
            decimal horasAsignadas = (decimal)cargos.GetColumn("horas");
            cargos.QueryReset();
            decimal numhoras = (decimal)emp.NumHorasReales.GetValueOrDefault();
            if (mes == 0) numhoras = numhoras * 12;
            decimal horasPDtes = numhoras - horasAsignadas;

            // A negative balance, meaning more hours assigned than available, is shown as zero
            // rather than as a negative number.
            if(horasPDtes >= 0) edthoraspen.Text = horasPDtes.ToString("n2");
            else edthoraspen.Text = "0,00";
            // The hours editor takes the same formatted text, so by default a save charges exactly
            // the pending hours.
            edtmanoobraCant.Text = edthoraspen.Text;
            
             
        }

        private void Carga_Combo_Apartados()
        {
            ErpObrasFaseCollection coleccionApartados = new ErpObrasFaseCollection();
            coleccionApartados.Query.Where(coleccionApartados.Query.ObraFaseObraFk == obra);
            coleccionApartados.Query.Load();
            // The query above still runs for obra = -1, but its result is only bound when a work
            // is selected.
            if (obra != -1)
            {
                // The added row is not saved. It only gives the combo a -1 value, which
                // bGuardar_Click and refrescar_realizado_mano_obra read as no specific section.
                ErpObrasFase nuevo = coleccionApartados.AddNew();
                nuevo.ObraFaseId = -1;
                nuevo.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = coleccionApartados;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }

        /// <summary>
        /// Fills the exercise combo with the company's exercises, newest first, then selects
        /// ejercicio if present. Nothing is selected otherwise, and later reads of SelectedItem
        /// depend on that selection.
        /// </summary>
        private void cargar_combo_ejercicio()
        {
            ErpVistaEjercicioCollection coleccion = new ErpVistaEjercicioCollection();
            coleccion.Query.Select(coleccion.Query.EstadoPeriodoEjercicio);
            coleccion.Query.Where(coleccion.Query.EstadoPeriodoEmpresaFk.Equal(EmpresaData.Empresa));
            coleccion.Query.OrderBy(coleccion.Query.EstadoPeriodoEjercicio.Descending);
            coleccion.Query.Load();

            foreach (ErpVistaEjercicio item in coleccion)
            {
                comboBoxEjercicio.Items.Add(item.EstadoPeriodoEjercicio);
            }
            // Contains compares the stored item with the string ejercicio, so the exercise is
            // selected only when the item equals that string.
            if (comboBoxEjercicio.Items.Contains(ejercicio))
            {
                comboBoxEjercicio.SelectedItem = ejercicio;
            }

        }

        /// <summary>
        /// Focus is set again once the form is visible, because focus set during Load may not hold
        /// on a form not yet shown.
        /// </summary>
        private void FrmAsignarManoObra_Shown(object sender, EventArgs e)
        {
            editobra.Focus();
        }

        /// <summary>
        /// After load, a new exercise reloads the employee and recomputes the pending hours, which
        /// also overwrites the hours field, and then the total. An unknown employee code leaves the
        /// fields as they are.
        /// </summary>
        private void comboBoxEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Suppressed during Load, where adding and selecting the exercise items raises this
            // event before the employee is known.
            if (iniciando == false) { 
                ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
                emp.Query.Where(emp.Query.Codigo == (edtcodemp.Text.Trim()));
                if (emp.Query.Load())
                {
                    
                    recarga_horas_a_Asignar(emp, comboBoxEjercicio.SelectedItem.ToString(), comboBoxmes.SelectedIndex);
                    recalcula_precio_final();
                    
                }
            }   
        }

        /// <summary>
        /// Same as the exercise handler, but it also recomputes the default date, which depends on
        /// the month.
        /// </summary>
        private void comboBoxmes_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (iniciando == false)
            {

                ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
                emp.Query.Where(emp.Query.Codigo == (edtcodemp.Text.Trim()));
                if (emp.Query.Load())
                {
                    // The date comes first, then the hours, and then the total, which uses the new
                    // hours.
                    recalcula_fecha();
                    recarga_horas_a_Asignar(emp, comboBoxEjercicio.SelectedItem.ToString(), comboBoxmes.SelectedIndex);
                    recalcula_precio_final();
                }
            }
        }

        private void editobra_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the work selector filtered by the current department, with "-1" as its second
        /// argument, and when a work is chosen it loads that work's sections and charge options.
        /// </summary>
        private void editobra_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FacturasProv.frmSeleccionaObra rem = new FacturasProv.frmSeleccionaObra(departamento, "-1");
            rem.ShowDialog();
            rem.Dispose();
            // A selection of -1 means the dialog closed without choosing, and the current work
            // stays.
            if (rem.seleccionado != -1)
            {
                int obr = rem.seleccionado;

                ErpObras o = new ErpObras();
                o.LoadByPrimaryKey(obr);
                obra = obr;
                editobra.Text = o.ObraCodCliente + " / " + o.ObraNumero;
                tObra.Text = o.ObraNombre;
                Carga_Combo_Apartados();
                Recarga_opciones_obra();
            }
        }

        /// <summary>
        /// Sets the detail combos from the work's settings. An invoicable work selects "Si" and
        /// uses its invoiced price type, otherwise "No" and the non-invoiced type. "C" selects
        /// "Costo" and anything else "Precio", and the unit always goes back to "Ordinario".
        /// </summary>
        private void Recarga_opciones_obra() {
            ErpObras obras = new ErpObras();
            obras.LoadByPrimaryKey(obra);

            // A null invoicing flag counts as false, so such works fall to the non-invoiced
            // branch.
            if (obras.ObraFacturarManoObra.GetValueOrDefault())
            {
                comboBoxFacturableManoObra.SelectedIndex = 0;
                // Changing these indexes fires their SelectedIndexChanged handlers, which reload
                // the price and total when an index actually changes.
                if (obras.ObraTipoPrecioManoObraFac == "C")
                {
                    ComboboxTipoManoObra.SelectedIndex = 1;
                    comboBoxManoObraUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoManoObra.SelectedIndex = 0;
                    comboBoxManoObraUnidades.SelectedIndex = 0;
                }
            }
            else
            {
                comboBoxFacturableManoObra.SelectedIndex = 1;
                if (obras.ObraTipoPrecioManoObraNoFac == "C")
                {
                    ComboboxTipoManoObra.SelectedIndex = 1;
                    comboBoxManoObraUnidades.SelectedIndex= 0;
                }
                else
                {
                    ComboboxTipoManoObra.SelectedIndex = 0;
                    comboBoxManoObraUnidades.SelectedIndex = 0;
                }

            }
            // Runs the lookup even when no index changed, so the price always matches the chosen
            // table and unit. The total is recomputed only by the handlers.
            ObtenerPrecioManoObra();
        }

        /// <summary>
        /// Keeps focus in the employee editor until it holds a code that exists. An empty editor or
        /// an unknown code cancels validation, so Validated and the reload do not run.
        /// </summary>
        private void edtcodemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtcodemp.Text.Trim() != "")
            {
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == (int.Parse(edtcodemp.Text.Trim())));
                if (!empleado.Query.Load())
                {
                    // The editor is cleared as well as cancelled, so the user has to enter or pick
                    // a new code.
                    e.Cancel = true;
                    MessageBox.Show("Empleado incorrecto");
                    nomempleado.Text = "Selecciona Empleado";
                    edtcodemp.Text = "";
                    edtcodemp.Focus();
                }
            }
            else
            {
                // Empty input is refused without a message, and the name field shows the prompt
                // text.
                nomempleado.Text = "Selecciona Empleado";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after Validating accepted the code, so the employee is known to exist.
        /// </summary>
        private void edtcodemp_Validated(object sender, EventArgs e)
        {
            Recarga_empleado();
        }

        /// <summary>
        /// Resolves the typed department code into departamento. A known code sets the id and name,
        /// an unknown code cancels with a message, and an empty code sets -1 without blocking
        /// focus.
        /// </summary>
        private void edtdepar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                ErpDepartamentos deparobra = new ErpDepartamentos();
                deparobra.Query.Where(deparobra.Query.Codigo == edtdepar.Text);
                if (deparobra.Query.Load())
                {
                    // departamento is set here, before Validated reads it to choose the default
                    // work.
                    departamento = deparobra.IdDepart.GetValueOrDefault();
                    edtdepar.Text = deparobra.Codigo;
                    edtnomdepar.Text = deparobra.Nombre;
                }
                else
                {
                    e.Cancel = true;
                    edtdepar.Text = "";
                    edtnomdepar.Text = "";
                    edtdepar.Focus();
                    MessageBox.Show("Código de delegación incorrecto");
                }
            }
            else {
                // An empty code is accepted and means no department, which Validated turns into
                // "no work".
                departamento = -1;
                edtdepar.Text = "";
                edtnomdepar.Text = "";
            }
        }

        /// <summary>
        /// Applies the department: with none, or with a department that has no default work, it
        /// clears the work and the detail line. Otherwise it loads the department's default work
        /// and section and that work's charge options.
        /// </summary>
        private void edtdepar_Validated(object sender, EventArgs e)
        {
            if (departamento == -1)
            {
                obra = -1;
                editobra.Text = "0";
                tObra.Text = "Sin Obra";
                Carga_Combo_Apartados();
                limpia_detalle_de_linea();
                editobra.Focus();
            }
            else {

                 ErpDepartamentos dep = new ErpDepartamentos();
                dep.LoadByPrimaryKey(departamento);
                // ObraFk is the department's default work. When set, it replaces the current work
                // without opening the selector.
                if (dep.ObraFk.HasValue) { //Asignamos la obra que será por defecto para ir a aparatar lo que sea.

                    obra = dep.ObraFk.GetValueOrDefault();

                    ErpObras o = new ErpObras();
                    o.LoadByPrimaryKey(obra);
                    editobra.Text = o.ObraCodCliente + " / " + o.ObraNumero;
                    tObra.Text = o.ObraNombre;

                    Carga_Combo_Apartados();
                    // The section is selected after Carga_Combo_Apartados has bound the list. A
                    // section id missing from that list leaves the selection as it was.
                    if (dep.ApartadoFk.HasValue)
                        cmbapartados.SelectedValue = dep.ApartadoFk.GetValueOrDefault();
                    Recarga_opciones_obra();
                }
                else {
                    obra = -1;
                    editobra.Text = "0";
                    tObra.Text = "Sin Obra";
                    Carga_Combo_Apartados();
                    limpia_detalle_de_linea();
                    editobra.Focus();
                }

              
            }
        }

        /// <summary>
        /// Puts the first chosen department's code into the editor. The id and name are resolved by
        /// edtdepar_Validating when focus leaves.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmSeleccionaDepartamento a = new FrmSeleccionaDepartamento(false, false);
            a.ShowDialog();
            a.Dispose();
            // An empty selection means the dialog closed without choosing, and the editor keeps
            // its code.
            if (a.seleccionado.Count > 0)
            {
                ErpDepartamentos dep = new ErpDepartamentos();
                dep.LoadByPrimaryKey(a.seleccionado[0]);
                edtdepar.Text = dep.Codigo.ToString();
            }
        }

        /// <summary>
        /// Search action for the toolbar button and the search key. It opens the picker that
        /// matches the focused editor: employee, department or work.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // With focus inside one of the button editors, the focused control is the editor's
            // inner box, so its parent's name identifies the editor. Other controls match no case
            // and nothing happens.
            String Campo1 = ActiveControl.Parent.Name;

            switch (Campo1)
            {
                case "edtcodemp":
                    String seleccion = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
                    if (seleccion != "")
                    {
                        edtcodemp.Text = seleccion;
                    }
                    //empleado
                    break;
                case "edtdepar":
                    FrmSeleccionaDepartamento a1 = new FrmSeleccionaDepartamento(false, false);
                    a1.ShowDialog();
                    a1.Dispose();
                    if (a1.seleccionado.Count > 0)
                    {
                        ErpDepartamentos dep = new ErpDepartamentos();
                        dep.LoadByPrimaryKey(a1.seleccionado[0]);
                        edtdepar.Text = dep.Codigo.ToString();
                    }
                    break;
                case "editobra":
                    // Unlike the button on the work editor, this path passes the selected
                    // exercise, not "-1", to the work selector.
                    FacturasProv.frmSeleccionaObra rem = new FacturasProv.frmSeleccionaObra(departamento, comboBoxEjercicio.SelectedItem.ToString());
                    rem.ShowDialog();
                    rem.Dispose();
                    if (rem.seleccionado != -1)
                    {
                        int obr = rem.seleccionado;

                        ErpObras o = new ErpObras();
                        o.LoadByPrimaryKey(obr);
                        obra = obr;
                        editobra.Text = o.ObraCodCliente + " / " + o.ObraNumero;
                        tObra.Text = o.ObraNombre;
                        Carga_Combo_Apartados();
                        Recarga_opciones_obra();
                    }

                    //obra
                    break;
            }

        }

        /// <summary>
        /// Only a non-empty selection replaces the code. The lookup happens when the editor
        /// validates.
        /// </summary>
        private void edtcodemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            String seleccion = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
            if (seleccion != "")
            {
                edtcodemp.Text = seleccion;
            }
        }

        private void FrmAsignarManoObra_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Keyboard shortcuts: the configured save key without Control saves, Escape closes, the
        /// search key searches, Return or Down calls mcontrol(1) and Up calls mcontrol(-1). The
        /// checks are separate ifs, so a key matching more than one of them runs each matching
        /// action.
        /// </summary>
        private void FrmAsignarManoObra_KeyUp(object sender, KeyEventArgs e)
        {
            // The Control check keeps a Control plus save-key combination from saving.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            // Return is marked handled here, so it goes to mcontrol rather than to any other key
            // handling.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }


        }

        /// <summary>
        /// Saves one labour charge. It checks the work and the fields, updates the employee and
        /// work accumulators, fills the charge and resolves its department, optionally asks for
        /// department and classification, saves, and reloads the employee.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Validate runs validation on the focused editor first. A cancelled Validating, such
            // as an unknown employee or department, stops the save.
            if (!Validate()) return;

            // A charge always needs a work. With obra = -1 only the message is shown and nothing
            // is written.
            if (obra == -1)
            {
                MessageBox.Show("Debes realizar un cargo a una obra, seleccione la obra");
            }
            else
            {
                ErpObras o = new ErpObras();
                o.LoadByPrimaryKey(obra);

                if (edtmanoobraprecio.Text.Trim() == "")
                {
                    MessageBox.Show("El campo precio no puede estar vacío.");
                }
                else if (edtmanoobraCant.Text.Trim() == "")
                {
                    MessageBox.Show("El campo cantidad no puede estar vacío.");
                }
                else 
                {
                    // The charge is added to a new collection, so cmo.Save below inserts exactly
                    // this one row.
                    ErpObrCargosManoObraCollection cmo = new ErpObrCargosManoObraCollection();
                    ErpObrCargosManoObra ncmo = cmo.AddNew();
                    // Index 0 is "Real". Only real movements add to the employee's unit and value
                    // totals, and "Cuadre" movements are marked virtual instead. That update is
                    // saved at once, before the charge.
                    if (comboBoxcuadre.SelectedIndex == 0) {
                        refrescar_precio_mano_obra();
                        ncmo.CuadreVirtual = false;
                       
                    } else {
                        ncmo.CuadreVirtual = true;
                        
                    }
                    // Index 0 is "Si". Facturar is set before the next call because the work
                    // totals depend on it.
                    if(comboBoxFacturableManoObra.SelectedIndex == 0)
                        ncmo.Facturar = true;
                    else ncmo.Facturar = false;

                    // The work and section totals are saved inside this call, before the charge
                    // itself is saved.
                    refrescar_realizado_mano_obra(ncmo.Facturar.Value);


                    ncmo.CodEmp = int.Parse(edtcodemp.Text);
                    ncmo.Fecha = edtmanoobrafecha.DateTime;
                    ncmo.Comentario = edtmanoobradesc.Text;
                    ncmo.Unidad = comboBoxManoObraUnidades.SelectedIndex;
                    ncmo.TipoCargo = ComboboxTipoManoObra.SelectedIndex;
                    ncmo.Precio = decimal.Parse(edtmanoobraprecio.Text);
                    ncmo.Cantidad = decimal.Parse(edtmanoobraCant.Text);
                    ncmo.Obra = obra;                    
                    // Costo comes from CargoObraCN for the employee and unit, and does not depend
                    // on the Precio/Costo choice that set Precio.
                    ncmo.Costo = CargoObraCN.ObtenerCostoManoObra(edtcodemp.Text.Trim(), comboBoxManoObraUnidades.SelectedIndex);                    
                    ncmo.Fase = (int)cmbapartados.SelectedValue;
                    ncmo.Cliente = int.Parse(o.ObraCodCliente);
                    ncmo.Estado = "";
                    ncmo.Facturado = false;
                    ncmo.Nombre = edtnommanoobra.Text;

                    // The work's department is used only when it is set and is neither 0 nor -1.
                    // In either branch, a selected section with its own department then overrides
                    // it.
                    if (o.ObraIddepartamento != null && o.ObraIddepartamento != 0 && o.ObraIddepartamento != -1) {

                        ncmo.DepartamentoFk = o.ObraIddepartamento.GetValueOrDefault();
                        
                        ErpDepartamentos departa = new ErpDepartamentos();
                        departa.LoadByPrimaryKey(o.ObraIddepartamento.GetValueOrDefault());
                        ncmo.CodDepartamento = departa.Codigo;

                        // Example: work department 5 and section department 8 give DepartamentoFk
                        // 8 with department 8's code.
                        if (ncmo.Fase != -1) //Si se ha modificdo el departamento por tener otro departamento asociado el apartado
                        {//le vamos a asignar ese o que persista el que tiene el departamento de la Obra
                            ErpObrasFase fase = new ErpObrasFase();
                            fase.LoadByPrimaryKey(ncmo.Fase.GetValueOrDefault());
                            if (fase.ObraFaseDepartamento != null)
                            {
                                ncmo.DepartamentoFk = fase.ObraFaseDepartamento;
                                
                                ErpDepartamentos deparapartado = new ErpDepartamentos();
                                deparapartado.LoadByPrimaryKey(ncmo.DepartamentoFk.GetValueOrDefault());
                                ncmo.CodDepartamento = deparapartado.Codigo;
                            }                            
                        }

                    }
                    else
                    {
                        // Without a usable work department, only a section's department can set
                        // one. Otherwise DepartamentoFk stays unset.
                        if (ncmo.Fase != -1) //Si se ha modificdo el departamento por tener otro departamento asociado el apartado
                        {//le vamos a asignar ese o que persista el que tiene el departamento de la Obra
                            ErpObrasFase fase = new ErpObrasFase();
                            fase.LoadByPrimaryKey(ncmo.Fase.GetValueOrDefault());
                            if (fase.ObraFaseDepartamento != null)
                            {
                                ncmo.DepartamentoFk = fase.ObraFaseDepartamento;
                                ErpDepartamentos deparapartado = new ErpDepartamentos();
                                deparapartado.LoadByPrimaryKey(ncmo.DepartamentoFk.GetValueOrDefault());
                                ncmo.CodDepartamento = deparapartado.Codigo;

                            }
                        }
                    
                    }

                    // If the work controls departments or classifies charges, the user confirms or
                    // changes them in a dialog that opens on the values resolved so far.
                    if (o.ObraControlDepar.GetValueOrDefault() || o.ObraClasificaCargos.GetValueOrDefault()) {//solicitar que ser quiere cargar mediante pantalla modificada
                        FrmSeleccionaDepartamentoCargo deparcargo = new FrmSeleccionaDepartamentoCargo(ncmo.DepartamentoFk.GetValueOrDefault(), ncmo.ClasificaCargofk.GetValueOrDefault(), o.ObraControlDepar.GetValueOrDefault(), o.ObraClasificaCargos.GetValueOrDefault(), false, -1);
                        deparcargo.titulo = "Selecciona Departamento a Imputar la Mano de Obra";
                        if (deparcargo.ShowDialog() == DialogResult.OK) { 
                            // The dialog returns -1 for anything not chosen, and that value keeps
                            // what was resolved before. A result other than OK keeps both values.
                            if(deparcargo.departamento != -1){
                                ncmo.DepartamentoFk = deparcargo.departamento;
                                ErpDepartamentos dep = new ErpDepartamentos();
                                dep.LoadByPrimaryKey(deparcargo.departamento);
                                ncmo.CodDepartamento = dep.Codigo;
                            }
                            if (deparcargo.clasifica != -1) {

                                ncmo.ClasificaCargofk = deparcargo.clasifica;
                            }
                        }
                        deparcargo.Dispose();
                    }

                    // Only this call stores the charge. The employee and work totals were saved
                    // earlier by the refrescar methods.
                    cmo.Save();
                    MessageBox.Show("Cargo Procesado con Exito");
                    // Resets the form for the next charge and recomputes the pending hours from
                    // the stored charges.
                    Recarga_empleado();
                }
              }      
        }

        /// <summary>
        /// Adds this charge's amount to the work's total labour done and, when a specific section
        /// is selected, to that section's total, following the work's accumulation rules.
        /// </summary>
        private void refrescar_realizado_mano_obra(bool facturable = false)
        {
            ErpObras vObras = new ErpObras();
            vObras.LoadByPrimaryKey(obra);
            ErpObrasFase vApartado = new ErpObrasFase();
            bool apaSelecc = false;
            if ((int)cmbapartados.SelectedValue != -1)
            {
                apaSelecc = true;
                vApartado.LoadByPrimaryKey((int)cmbapartados.SelectedValue);
            }

            decimal pre_total;
            // "P" uses the entered price. Any other value uses CargoObraCN's cost for the employee
            // and unit, whichever table filled the price editor.
            if (vObras.ObraTipoAcumularPrecio == "P")
                pre_total = Convert.ToDecimal(edtmanoobraprecio.Text);
            else
                pre_total = CargoObraCN.ObtenerCostoManoObra(edtcodemp.Text.Trim(), comboBoxManoObraUnidades.SelectedIndex);

            // "T" always adds, "F" adds only invoicable charges and "N" adds only non-invoicable
            // ones. For example, on an "F" work a "No" charge adds nothing, but both objects are
            // still saved below. Amounts are rounded with EmpresaData.DECIMALES, midpoint away
            // from zero: with 2 decimals, 12.345 × 3 = 37.035 becomes 37.04. A null total starts
            // from 0.
            if (vObras.ObraTipoAcumularCargo == "T")
            {
                if (vObras.ObraTotalManoObraRealizado != null)
                    vObras.ObraTotalManoObraRealizado += Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else
                    vObras.ObraTotalManoObraRealizado = 0 + Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (apaSelecc)
                    if (vApartado.ObraFaseTotalManoObraRealizado != null)
                        vApartado.ObraFaseTotalManoObraRealizado += Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        vApartado.ObraFaseTotalManoObraRealizado = 0 + Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

            }
            else if (vObras.ObraTipoAcumularCargo == "F" & facturable)
            {
                if (vObras.ObraTotalManoObraRealizado != null)
                    vObras.ObraTotalManoObraRealizado += Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else
                    vObras.ObraTotalManoObraRealizado = 0 + Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (apaSelecc)
                    if (vApartado.ObraFaseTotalManoObraRealizado != null)
                        vApartado.ObraFaseTotalManoObraRealizado += Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        vApartado.ObraFaseTotalManoObraRealizado = 0 + Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            else if (vObras.ObraTipoAcumularCargo == "N" && !facturable)
            {
                if (vObras.ObraTotalManoObraRealizado != null)
                    vObras.ObraTotalManoObraRealizado += Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else
                    vObras.ObraTotalManoObraRealizado = 0 + Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (apaSelecc)
                    if (vApartado.ObraFaseTotalManoObraRealizado != null)
                        vApartado.ObraFaseTotalManoObraRealizado += Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else
                        vApartado.ObraFaseTotalManoObraRealizado = 0 + Math.Round(pre_total * Convert.ToDecimal(edtmanoobraCant.Text), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            // The section is saved only when one was loaded.
            if (apaSelecc) vApartado.Save();
            vObras.Save();

        }

        /// <summary>
        /// Adds the charge to the employee's totals for the chosen unit: hours to TotU{n} and
        /// rounded hours × price to TotV{n}. Example: 8 hours of "Ordinario" at 15.50 add 8 to
        /// TotU0 and 124.00 to TotV0.
        /// </summary>
        private void refrescar_precio_mano_obra()
        {
            ErpObrMaestroEmpleados vEmpleado = new ErpObrMaestroEmpleados();
            vEmpleado.Query.Where(vEmpleado.Query.Codigo == (int.Parse(edtcodemp.Text.Trim())));
            vEmpleado.Query.Load();

            // The unit index 0..11 chooses the pair of columns, and an index outside that range
            // changes nothing before the save.
            switch (comboBoxManoObraUnidades.SelectedIndex)
            {
                case 0:

                    // The price is the text in the price editor, which holds either the Valor or
                    // the Costo rate depending on the Tipo combo.
                    vEmpleado.TotU0 = vEmpleado.TotU0 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV0 = vEmpleado.TotV0 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 1:
                    vEmpleado.TotU1 = vEmpleado.TotU1 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV1 = vEmpleado.TotV1 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 2:
                    vEmpleado.TotU2 = vEmpleado.TotU2 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV2 = vEmpleado.TotV2 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 3:
                    vEmpleado.TotU3 = vEmpleado.TotU3 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV3 = vEmpleado.TotV3 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 4:
                    vEmpleado.TotU4 = vEmpleado.TotU4 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV4 = vEmpleado.TotV4 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 5:
                    vEmpleado.TotU5 = vEmpleado.TotU5 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV5 = vEmpleado.TotV5 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 6:
                    vEmpleado.TotU6 = vEmpleado.TotU6 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV6 = vEmpleado.TotV6 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 7:
                    vEmpleado.TotU7 = vEmpleado.TotU7 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV7 = vEmpleado.TotV7 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 8:
                    vEmpleado.TotU8 = vEmpleado.TotU8 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV8 = vEmpleado.TotV8 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 9:
                    vEmpleado.TotU9 = vEmpleado.TotU9 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV9 = vEmpleado.TotV9 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 10:
                    vEmpleado.TotU10 = vEmpleado.TotU10 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV10 = vEmpleado.TotV10 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
                case 11:
                    vEmpleado.TotU11 = vEmpleado.TotU11 + Convert.ToDecimal(edtmanoobraCant.Text);
                    vEmpleado.TotV11 = vEmpleado.TotV11 + Math.Round(Convert.ToDecimal(Convert.ToDecimal(edtmanoobraCant.Text) * Convert.ToDecimal(edtmanoobraprecio.Text)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    break;
            }
            // Saved right away, so it does not wait for the charge save in bGuardar_Click.
            vEmpleado.Save();
        }

        /// <summary>
        /// Recomputes the total whenever the hours editor validates. Validation is never cancelled
        /// here.
        /// </summary>
        private void edtmanoobraCant_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            recalcula_precio_final();
        }

        private void edtmanoobraprecio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            recalcula_precio_final();
        }

        /// <summary>
        /// A new Precio/Costo choice reloads the rate from the matching table and recomputes the
        /// total. Any exception is swallowed, and the fields keep their previous values.
        /// </summary>
        private void ComboboxTipoManoObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ObtenerPrecioManoObra();
                recalcula_precio_final();
            }
            catch
            { }
        }

        /// <summary>
        /// A new unit reloads the rate column for that unit and recomputes the total. Exceptions
        /// are swallowed, as in the Tipo handler.
        /// </summary>
        private void comboBoxManoObraUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ObtenerPrecioManoObra();
                recalcula_precio_final();
            }
            catch
            { }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer components container and then the base form.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAsignarManoObra));
            this.nomempleado = new System.Windows.Forms.TextBox();
            this.edtcodemp = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbapartados = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tObra = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxmes = new System.Windows.Forms.ComboBox();
            this.comboBoxEjercicio = new System.Windows.Forms.ComboBox();
            this.edthoraspen = new System.Windows.Forms.Label();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnommanoobra = new System.Windows.Forms.TextBox();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.edtmanoobrafecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.edtmanoobradesc = new System.Windows.Forms.TextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxFacturableManoObra = new System.Windows.Forms.ComboBox();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.ComboboxTipoManoObra = new System.Windows.Forms.ComboBox();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxManoObraUnidades = new System.Windows.Forms.ComboBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.edtmanoobraprecio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.edtmanoobraCant = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edittotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxcuadre = new System.Windows.Forms.ComboBox();
            this.editobra = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnomdepar = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label producto_codproveedorLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobrafecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobrafecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraprecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraCant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edittotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtnomdepar);
            this.gradientPanel1.Controls.Add(this.comboBoxcuadre);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.edittotal);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.edtmanoobraCant);
            this.gradientPanel1.Controls.Add(this.labelControl16);
            this.gradientPanel1.Controls.Add(this.edtmanoobraprecio);
            this.gradientPanel1.Controls.Add(this.labelControl19);
            this.gradientPanel1.Controls.Add(this.comboBoxManoObraUnidades);
            this.gradientPanel1.Controls.Add(this.labelControl18);
            this.gradientPanel1.Controls.Add(this.ComboboxTipoManoObra);
            this.gradientPanel1.Controls.Add(this.labelControl27);
            this.gradientPanel1.Controls.Add(this.comboBoxFacturableManoObra);
            this.gradientPanel1.Controls.Add(this.labelControl26);
            this.gradientPanel1.Controls.Add(this.edtmanoobradesc);
            this.gradientPanel1.Controls.Add(this.labelControl17);
            this.gradientPanel1.Controls.Add(this.edtmanoobrafecha);
            this.gradientPanel1.Controls.Add(this.labelControl15);
            this.gradientPanel1.Controls.Add(this.edtnommanoobra);
            this.gradientPanel1.Controls.Add(this.labelControl49);
            this.gradientPanel1.Controls.Add(this.edtdepar);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.edthoraspen);
            this.gradientPanel1.Controls.Add(this.comboBoxmes);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.comboBoxEjercicio);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.editobra);
            this.gradientPanel1.Controls.Add(this.cmbapartados);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.tObra);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.nomempleado);
            this.gradientPanel1.Controls.Add(producto_codproveedorLabel);
            this.gradientPanel1.Controls.Add(this.edtcodemp);
            this.gradientPanel1.Size = new System.Drawing.Size(526, 444);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcodemp, 0);
            this.gradientPanel1.Controls.SetChildIndex(producto_codproveedorLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.nomempleado, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbapartados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxmes, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edthoraspen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdepar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl49, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnommanoobra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl15, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtmanoobrafecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl17, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtmanoobradesc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl26, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxFacturableManoObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl27, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ComboboxTipoManoObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl18, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxManoObraUnidades, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl19, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtmanoobraprecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl16, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtmanoobraCant, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edittotal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxcuadre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnomdepar, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(526, 33);
            this.lblTitulo.Text = "Asignar Mano Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(526, 444);
            // 
            // producto_codproveedorLabel
            // 
            producto_codproveedorLabel.AutoSize = true;
            producto_codproveedorLabel.Location = new System.Drawing.Point(31, 77);
            producto_codproveedorLabel.Name = "producto_codproveedorLabel";
            producto_codproveedorLabel.Size = new System.Drawing.Size(57, 13);
            producto_codproveedorLabel.TabIndex = 41;
            producto_codproveedorLabel.Text = "Empleado:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 108);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 13);
            label1.TabIndex = 42;
            label1.Text = "Departamento:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(53, 136);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 13);
            label2.TabIndex = 43;
            label2.Text = "Obra:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(187, 51);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(30, 13);
            label5.TabIndex = 99;
            label5.Text = "Mes:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new System.Drawing.Point(35, 51);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(53, 13);
            label6.TabIndex = 97;
            label6.Text = "Ejercicio :";
            // 
            // nomempleado
            // 
            this.nomempleado.Location = new System.Drawing.Point(187, 74);
            this.nomempleado.Name = "nomempleado";
            this.nomempleado.Size = new System.Drawing.Size(314, 21);
            this.nomempleado.TabIndex = 40;
            this.nomempleado.TabStop = false;
            this.nomempleado.Tag = "I";
            // 
            // edtcodemp
            // 
            this.edtcodemp.Location = new System.Drawing.Point(98, 75);
            this.edtcodemp.Name = "edtcodemp";
            this.edtcodemp.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtcodemp.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtcodemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodemp.Size = new System.Drawing.Size(83, 20);
            this.edtcodemp.TabIndex = 1;
            this.edtcodemp.TabStop = false;
            this.edtcodemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodemp_ButtonClick);
            this.edtcodemp.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodemp_Validating);
            this.edtcodemp.Validated += new System.EventHandler(this.edtcodemp_Validated);
            // 
            // cmbapartados
            // 
            this.cmbapartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbapartados.FormattingEnabled = true;
            this.cmbapartados.Location = new System.Drawing.Point(98, 163);
            this.cmbapartados.Name = "cmbapartados";
            this.cmbapartados.Size = new System.Drawing.Size(403, 21);
            this.cmbapartados.TabIndex = 91;
            this.cmbapartados.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(31, 166);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 13);
            this.label13.TabIndex = 93;
            this.label13.Text = "Apartado :";
            // 
            // tObra
            // 
            this.tObra.Location = new System.Drawing.Point(200, 136);
            this.tObra.Name = "tObra";
            this.tObra.Size = new System.Drawing.Size(301, 21);
            this.tObra.TabIndex = 92;
            this.tObra.Tag = "I";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 201);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 95;
            this.label3.Text = "Detalle de la Línea";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(26, 227);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(236, 13);
            this.label4.TabIndex = 96;
            this.label4.Text = "Horas Ordinarias Pendientes de Asignar :";
            // 
            // comboBoxmes
            // 
            this.comboBoxmes.DropDownHeight = 85;
            this.comboBoxmes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxmes.FormattingEnabled = true;
            this.comboBoxmes.IntegralHeight = false;
            this.comboBoxmes.Items.AddRange(new object[] {
            "Todos",
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.comboBoxmes.Location = new System.Drawing.Point(223, 48);
            this.comboBoxmes.MaxDropDownItems = 5;
            this.comboBoxmes.Name = "comboBoxmes";
            this.comboBoxmes.Size = new System.Drawing.Size(96, 21);
            this.comboBoxmes.TabIndex = 100;
            this.comboBoxmes.TabStop = false;
            this.comboBoxmes.SelectedIndexChanged += new System.EventHandler(this.comboBoxmes_SelectedIndexChanged);
            // 
            // comboBoxEjercicio
            // 
            this.comboBoxEjercicio.DropDownHeight = 85;
            this.comboBoxEjercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEjercicio.FormattingEnabled = true;
            this.comboBoxEjercicio.IntegralHeight = false;
            this.comboBoxEjercicio.Location = new System.Drawing.Point(98, 48);
            this.comboBoxEjercicio.MaxDropDownItems = 5;
            this.comboBoxEjercicio.Name = "comboBoxEjercicio";
            this.comboBoxEjercicio.Size = new System.Drawing.Size(83, 21);
            this.comboBoxEjercicio.TabIndex = 98;
            this.comboBoxEjercicio.TabStop = false;
            this.comboBoxEjercicio.SelectedIndexChanged += new System.EventHandler(this.comboBoxEjercicio_SelectedIndexChanged);
            // 
            // edthoraspen
            // 
            this.edthoraspen.AutoSize = true;
            this.edthoraspen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edthoraspen.Location = new System.Drawing.Point(268, 227);
            this.edthoraspen.Name = "edthoraspen";
            this.edthoraspen.Size = new System.Drawing.Size(41, 13);
            this.edthoraspen.TabIndex = 101;
            this.edthoraspen.Text = "label7";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator5,
            this.bBuscar,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 415);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(526, 29);
            this.ERP_MODULOS_NAV.TabIndex = 102;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.RightToLeftAutoMirrorImage = true;
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(98, 105);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Size = new System.Drawing.Size(83, 20);
            this.edtdepar.TabIndex = 2;
            this.edtdepar.TabStop = false;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            this.edtdepar.Validated += new System.EventHandler(this.edtdepar_Validated);
            // 
            // edtnommanoobra
            // 
            this.edtnommanoobra.Location = new System.Drawing.Point(98, 275);
            this.edtnommanoobra.Name = "edtnommanoobra";
            this.edtnommanoobra.Size = new System.Drawing.Size(400, 21);
            this.edtnommanoobra.TabIndex = 5;
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.Location = new System.Drawing.Point(27, 278);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(61, 13);
            this.labelControl49.TabIndex = 105;
            this.labelControl49.Text = "Descripción:";
            // 
            // edtmanoobrafecha
            // 
            this.edtmanoobrafecha.EditValue = null;
            this.edtmanoobrafecha.Location = new System.Drawing.Point(271, 251);
            this.edtmanoobrafecha.Name = "edtmanoobrafecha";
            this.edtmanoobrafecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtmanoobrafecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtmanoobrafecha.Size = new System.Drawing.Size(94, 20);
            this.edtmanoobrafecha.TabIndex = 4;
            this.edtmanoobrafecha.TabStop = false;
            this.edtmanoobrafecha.EditValueChanged += new System.EventHandler(this.edtmanoobrafecha_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(223, 254);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(55, 13);
            this.labelControl15.TabIndex = 107;
            this.labelControl15.Text = "Fecha  :  ";
            this.labelControl15.Click += new System.EventHandler(this.labelControl15_Click);
            // 
            // edtmanoobradesc
            // 
            this.edtmanoobradesc.Location = new System.Drawing.Point(98, 302);
            this.edtmanoobradesc.Name = "edtmanoobradesc";
            this.edtmanoobradesc.Size = new System.Drawing.Size(400, 21);
            this.edtmanoobradesc.TabIndex = 6;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(22, 305);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(73, 13);
            this.labelControl17.TabIndex = 109;
            this.labelControl17.Text = "Comentario :  ";
            // 
            // comboBoxFacturableManoObra
            // 
            this.comboBoxFacturableManoObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFacturableManoObra.FormattingEnabled = true;
            this.comboBoxFacturableManoObra.Items.AddRange(new object[] {
            "Si",
            "No"});
            this.comboBoxFacturableManoObra.Location = new System.Drawing.Point(98, 329);
            this.comboBoxFacturableManoObra.Name = "comboBoxFacturableManoObra";
            this.comboBoxFacturableManoObra.Size = new System.Drawing.Size(83, 21);
            this.comboBoxFacturableManoObra.TabIndex = 110;
            this.comboBoxFacturableManoObra.TabStop = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.Location = new System.Drawing.Point(32, 332);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(60, 13);
            this.labelControl26.TabIndex = 111;
            this.labelControl26.Text = "Facturable :  ";
            // 
            // ComboboxTipoManoObra
            // 
            this.ComboboxTipoManoObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboboxTipoManoObra.FormattingEnabled = true;
            this.ComboboxTipoManoObra.Items.AddRange(new object[] {
            "Precio",
            "Costo"});
            this.ComboboxTipoManoObra.Location = new System.Drawing.Point(242, 329);
            this.ComboboxTipoManoObra.Name = "ComboboxTipoManoObra";
            this.ComboboxTipoManoObra.Size = new System.Drawing.Size(88, 21);
            this.ComboboxTipoManoObra.TabIndex = 112;
            this.ComboboxTipoManoObra.TabStop = false;
            this.ComboboxTipoManoObra.SelectedIndexChanged += new System.EventHandler(this.ComboboxTipoManoObra_SelectedIndexChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.Location = new System.Drawing.Point(200, 332);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(35, 13);
            this.labelControl27.TabIndex = 113;
            this.labelControl27.Text = "Tipo : ";
            // 
            // comboBoxManoObraUnidades
            // 
            this.comboBoxManoObraUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManoObraUnidades.FormattingEnabled = true;
            this.comboBoxManoObraUnidades.Items.AddRange(new object[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Extra 3",
            "Extra 4",
            "Extra 5",
            "Extra 6",
            "Extra 7",
            "Extra 8",
            "Extra 9",
            "Extra 10",
            "Extra 11"});
            this.comboBoxManoObraUnidades.Location = new System.Drawing.Point(389, 329);
            this.comboBoxManoObraUnidades.Name = "comboBoxManoObraUnidades";
            this.comboBoxManoObraUnidades.Size = new System.Drawing.Size(109, 21);
            this.comboBoxManoObraUnidades.TabIndex = 115;
            this.comboBoxManoObraUnidades.TabStop = false;
            this.comboBoxManoObraUnidades.SelectedIndexChanged += new System.EventHandler(this.comboBoxManoObraUnidades_SelectedIndexChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(336, 332);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(47, 13);
            this.labelControl18.TabIndex = 114;
            this.labelControl18.Text = "Unidad  :  ";
            // 
            // edtmanoobraprecio
            // 
            this.edtmanoobraprecio.Location = new System.Drawing.Point(241, 361);
            this.edtmanoobraprecio.Name = "edtmanoobraprecio";
            this.edtmanoobraprecio.Properties.Appearance.Options.UseTextOptions = true;
            this.edtmanoobraprecio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtmanoobraprecio.Properties.DisplayFormat.FormatString = "n4";
            this.edtmanoobraprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraprecio.Properties.Mask.EditMask = "n4";
            this.edtmanoobraprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtmanoobraprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmanoobraprecio.Size = new System.Drawing.Size(89, 20);
            this.edtmanoobraprecio.TabIndex = 8;
            this.edtmanoobraprecio.Validating += new System.ComponentModel.CancelEventHandler(this.edtmanoobraprecio_Validating);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(187, 364);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 13);
            this.labelControl19.TabIndex = 117;
            this.labelControl19.Text = "Precio :  ";
            // 
            // edtmanoobraCant
            // 
            this.edtmanoobraCant.Location = new System.Drawing.Point(98, 361);
            this.edtmanoobraCant.Name = "edtmanoobraCant";
            this.edtmanoobraCant.Properties.Appearance.Options.UseTextOptions = true;
            this.edtmanoobraCant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtmanoobraCant.Properties.DisplayFormat.FormatString = "n2";
            this.edtmanoobraCant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraCant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtmanoobraCant.Properties.Mask.EditMask = "n2";
            this.edtmanoobraCant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtmanoobraCant.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtmanoobraCant.Size = new System.Drawing.Size(83, 20);
            this.edtmanoobraCant.TabIndex = 7;
            this.edtmanoobraCant.Validating += new System.ComponentModel.CancelEventHandler(this.edtmanoobraCant_Validating);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(38, 364);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 13);
            this.labelControl16.TabIndex = 119;
            this.labelControl16.Text = "Horas :  ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(336, 364);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 120;
            this.labelControl1.Text = "Total :  ";
            // 
            // edittotal
            // 
            this.edittotal.Location = new System.Drawing.Point(389, 361);
            this.edittotal.Name = "edittotal";
            this.edittotal.Properties.Appearance.Options.UseTextOptions = true;
            this.edittotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edittotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.edittotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edittotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edittotal.Properties.ReadOnly = true;
            this.edittotal.Size = new System.Drawing.Size(109, 20);
            this.edittotal.TabIndex = 121;
            this.edittotal.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(29, 254);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 13);
            this.labelControl2.TabIndex = 122;
            this.labelControl2.Text = "Tipo de Movimiento :  ";
            // 
            // comboBoxcuadre
            // 
            this.comboBoxcuadre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcuadre.FormattingEnabled = true;
            this.comboBoxcuadre.Items.AddRange(new object[] {
            "Real",
            "Cuadre"});
            this.comboBoxcuadre.Location = new System.Drawing.Point(134, 250);
            this.comboBoxcuadre.Name = "comboBoxcuadre";
            this.comboBoxcuadre.Size = new System.Drawing.Size(83, 21);
            this.comboBoxcuadre.TabIndex = 123;
            this.comboBoxcuadre.TabStop = false;
            // 
            // editobra
            // 
            this.editobra.Location = new System.Drawing.Point(98, 136);
            this.editobra.Name = "editobra";
            this.editobra.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.editobra.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editobra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.editobra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editobra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editobra.Properties.ReadOnly = true;
            this.editobra.Size = new System.Drawing.Size(96, 20);
            this.editobra.TabIndex = 3;
            this.editobra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editobra_ButtonClick);
            this.editobra.DoubleClick += new System.EventHandler(this.editobra_DoubleClick);
            // 
            // edtnomdepar
            // 
            this.edtnomdepar.Location = new System.Drawing.Point(187, 105);
            this.edtnomdepar.Name = "edtnomdepar";
            this.edtnomdepar.Size = new System.Drawing.Size(314, 21);
            this.edtnomdepar.TabIndex = 124;
            this.edtnomdepar.Tag = "I";
            // 
            // FrmAsignarManoObra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 444);
            this.Name = "FrmAsignarManoObra";
            this.Text = "Asignar Mano Obra";
            this.Titulo = "Asignar Mano Obra";
            this.Load += new System.EventHandler(this.FrmAsignarManoObra_Load);
            this.Shown += new System.EventHandler(this.FrmAsignarManoObra_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAsignarManoObra_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FrmAsignarManoObra_Layout);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtcodemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobrafecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobrafecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraprecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtmanoobraCant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edittotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobra.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
