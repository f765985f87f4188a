/*
 * Edits a single labour line held in an ErpMovimientosComponentes, for the material charge passed
 * in, inside a modal dialog. On load the controls are filled from the movement when it already
 * names an employee. Otherwise the user must pick and validate an employee code. Validating a code
 * resets the line: the price type comes from the work's billable or non-billable setting, the unit
 * becomes Ordinario, the description becomes the employee's name, and the price is looked up in
 * the employee's Valor or Costo columns for that unit. Total is hours times price, recomputed
 * whenever quantity, price, type or unit changes. Accepting writes the values back into the same
 * movement object and returns DialogResult.OK; nothing here writes to the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;
namespace galriVik.Obras
{
    public partial class FrmComponenteManoObra : ControlFormulario.FormBase
    {
        /// <summary>
        /// Movement being edited in place: read in Load and overwritten field by field in
        /// bGuardar_Click.
        /// </summary>
        ErpMovimientosComponentes mov;
        /// <summary>
        /// Only its Obra and Facturar values are read, to choose the default price type in
        /// limpia_detalle_de_linea.
        /// </summary>
        ErpObrCargosMateriales cargo;

		public FrmComponenteManoObra(ErpMovimientosComponentes _mov, ErpObrCargosMateriales _cargo)
        {
            InitializeComponent();
            mov = _mov;
            cargo = _cargo;
        }
        /// <summary>
        /// True while code sets the combo boxes itself. Both SelectedIndexChanged handlers skip the
        /// price lookup while it is set. Without it, each programmatic SelectedIndex change would
        /// fetch a price, and in Load it would replace the stored price.
        /// </summary>
        bool iniciando=false;

        /// <summary>
        /// Runs from edtcodemp_Validated, so only for a code that passed edtcodemp_Validating. If
        /// the lookup finds nothing, nomempleado keeps its previous text, which then also becomes
        /// the description.
        /// </summary>
        void Recarga_empleado()
        {
            iniciando = true;
            ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
						// Compares against the trimmed text as a string, while the validation and
						// the price lookup parse it as an int.
						emp.Query.Where(emp.Query.Codigo.Equal(edtcodemp.Text.Trim()));
            if (emp.Query.Load())
            { 
                nomempleado.Text = emp.Nombre;
            }
            limpia_detalle_de_linea();
            edtnommanoobra.Focus();
            iniciando = false;

        }


        /// <summary>
        /// Cancelling keeps focus in the code editor, so the user cannot leave it empty or with an
        /// unknown employee. The text is expected to be an integer code, because it goes through
        /// int.Parse before the lookup.
        /// </summary>
        private void edtcodemp_Validating(object sender, CancelEventArgs e)
        {
            if (edtcodemp.Text.Trim() != "")
            { 
               ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
				emp.Query.Where(emp.Query.Codigo.Equal(int.Parse(edtcodemp.Text.Trim())));
               if (!emp.Query.Load())
                {
                     e.Cancel = true;
                     MessageBox.Show("Empleado incorrecto");
                     nomempleado.Text = "Selecciona Empleado";
                     edtcodemp.Text = "";
                     edtcodemp.Focus();
                }
            }
            else
            {
                nomempleado.Text = "Selecciona Empleado";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sets the default type and unit for the current employee, then fetches the matching price
        /// and total. Example: a billable charge whose work has ObraTipoPrecioManoObraFac "C" gives
        /// type 1 (Costo) and unit 0 (Ordinario). Any other value, including null, gives type 0
        /// (Precio).
        /// </summary>
        void limpia_detalle_de_linea()
        {
            ErpObras oob = new ErpObras();
            // A null Obra on the charge is looked up as key 0.
            oob.LoadByPrimaryKey(cargo.Obra.GetValueOrDefault());
           
            if (cargo.Facturar.GetValueOrDefault()==true)
            {// ES FACTURABLE
                if (oob.ObraTipoPrecioManoObraFac == "C")
                {
                    ComboboxTipoManoObra.SelectedIndex = 1;// SE CAMBIA COMBOBOX PARA OBTENER PRECIO DE COSTO
                    comboBoxManoObraUnidades.SelectedIndex = 0;// Ordinario
                }
                else
                {
                    ComboboxTipoManoObra.SelectedIndex = 0;
                    comboBoxManoObraUnidades.SelectedIndex = 0;// Ordinario

                }
            }
            else
            {// NO ES FACTURABLE
                if (oob.ObraTipoPrecioManoObraNoFac == "C")
                { 
                    ComboboxTipoManoObra.SelectedIndex = 1;// SE CAMBIA COMBOBOX PARA OBTENER PRECIO DE COSTO
                    comboBoxManoObraUnidades.SelectedIndex = 0;// Ordinario
                }
                else
                {
                    ComboboxTipoManoObra.SelectedIndex = 0;
                    comboBoxManoObraUnidades.SelectedIndex = 0;// Ordinario
                }
            }
            // Seeds an empty quantity with the comma-decimal zero text used throughout this form,
            // so later Convert.ToDecimal calls have a number to parse.
            if (edtmanoobraCant.Text.Trim() == "") edtmanoobraCant.Text = "0,00";
            // Description starts as the employee name; the user can overwrite it before accepting.
            edtnommanoobra.Text = nomempleado.Text;
            
            // The lookup must run before the total is recalculated, because the total reads the
            // price text this call writes.
            ObtenerPrecioManoObra();
            recalcula_precio_final();

        }
        /// <summary>
        /// Empty fields are treated as zero. Both texts are parsed with the current culture, so
        /// they must follow the number format produced by string.Format. Example: 8,00 hours times
        /// 12,50 gives 100, shown as currency with two decimals.
        /// </summary>
        void recalcula_precio_final()
        {
            if (edtmanoobraCant.Text.Trim() == "") edtmanoobraCant.Text = "0,00";
            if (edtmanoobraprecio.Text.Trim() == "") edtmanoobraprecio.Text = "0,00";
            decimal total=Convert.ToDecimal(edtmanoobraCant.Text.Trim()) * Convert.ToDecimal(edtmanoobraprecio.Text.Trim());
            edittotal.Text = total.ToString("c2");
                

        }
        /// <summary>
        /// Does nothing while no employee code is entered. Type index 0 reads Valor0 to Valor11 and
        /// any other index reads Costo0 to Costo11, picked by the unit index. A unit index outside
        /// 0 to 11, such as -1 when nothing is selected, leaves the price text unchanged.
        /// </summary>
        void ObtenerPrecioManoObra()
        { 
             if (edtcodemp.Text.Trim()!="")
            {
                //Obtiene información del empleado
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
				empleado.Query.Where(empleado.Query.Codigo.Equal(int.Parse(edtcodemp.Text.Trim())));
				empleado.Query.Load();
                if (ComboboxTipoManoObra.SelectedIndex == 0)
                {//PRECIO DE VENTA
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {
                        case 0:
                            // Price is written with DECIMALES digits, for example 15.5 becomes
                            // 15,50 when DECIMALES is 2 under a comma-decimal culture.
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor0);
                            break;
                        case 1:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor1);
                            break;
                        case 2:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor2);
                            break;
                        case 3:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor3);
                            break;
                        case 4:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor4);
                            break;
                        case 5:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor5);
                            break;
                        case 6:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor6);
                            break;
                        case 7:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor7);
                            break;
                        case 8:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor8);
                            break;
                        case 9:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor9);
                            break;
                        case 10:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor10);
                            break;
                        case 11:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Valor11);
                            break;
                    }
                }
                else
                {//PRECIO DE COSTE
                    switch (comboBoxManoObraUnidades.SelectedIndex)
                    {
                        case 0:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo0);
                            break;
                        case 1:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo1);
                            break;
                        case 2:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo2);
                            break;
                        case 3:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo3);
                            break;
                        case 4:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo4);
                            break;
                        case 5:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo5);
                            break;
                        case 6:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo6);
                            break;
                        case 7:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo7);
                            break;
                        case 8:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo8);
                            break;
                        case 9:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo9);
                            break;
                        case 10:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo10);
                            break;
                        case 11:
                            edtmanoobraprecio.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", empleado.Costo11);
                            break;
                    }
                }
            }

        }

        /// <summary>
        /// WinForms raises Validated only when Validating was not cancelled, so an invalid code
        /// never reloads the line.
        /// </summary>
        private void edtcodemp_Validated(object sender, EventArgs e)
        {
            Recarga_empleado();
        
        }
        /// <summary>
        /// Replaces the designer's fixed n4 price format, and the total editor's unformatted
        /// settings, with a numeric format using the company's DECIMALES digits.
        /// </summary>
        void muestra_decimales()
        { 
            edtmanoobraprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmanoobraprecio.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtmanoobraprecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtmanoobraprecio.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtmanoobraprecio.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edtmanoobraprecio.Properties.Mask.UseMaskAsDisplayFormat = true;
            edtmanoobraprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


            edittotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edittotal.Properties.DisplayFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edittotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edittotal.Properties.EditFormat.FormatString = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edittotal.Properties.Mask.EditMask = "N" + TiendaComun.EmpresaData.DECIMALES.ToString();
            edittotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            edittotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

            
        }

        /// <summary>
        /// The unit combo is filled and formats are set before any SelectedIndex is assigned below.
        /// An existing line is restored exactly as stored, and its saved price is kept because
        /// iniciando blocks the handlers. A new line shows only its quantity; type and unit stay
        /// unselected until an employee is validated.
        /// </summary>
        private void FrmComponenteManoObra_Load(object sender, EventArgs e)
        {
            iniciando = true;
            TiendaComun.Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);
           
            muestra_decimales();
            if (mov.MovimientosComponentesCodemp != null)
            {// Registro de mano de obra existente
                edtcodemp.Text = mov.MovimientosComponentesCodemp.ToString();
                //Obtiene información del empleado
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
				empleado.Query.Where(empleado.Query.Codigo.Equal(mov.MovimientosComponentesCodemp.GetValueOrDefault()));
				empleado.Query.Load();
                nomempleado.Text = empleado.Nombre;
                edtnommanoobra.Text = mov.MovimientosComponentesDescripcion;
                // Stored indexes map directly onto combo positions, so they must stay in the same
                // order as the items.
                ComboboxTipoManoObra.SelectedIndex = mov.MovimientosComponentesTipoMano.GetValueOrDefault();
                comboBoxManoObraUnidades.SelectedIndex = mov.MovimientosComponentesUnidad.GetValueOrDefault();
                edtmanoobraCant.Text = mov.MovimientosComponentesCantidad.GetValueOrDefault().ToString("n2");
                edtmanoobraprecio.Text = mov.MovimientosComponentesPrecio.GetValueOrDefault().ToString("n" + TiendaComun.EmpresaData.DECIMALES.ToString());
                recalcula_precio_final();
            }
            else
            {
               edtmanoobraCant.Text= mov.MovimientosComponentesCantidad.GetValueOrDefault().ToString("n2");
            }
            
            iniciando = false;
        }
        /// <summary>
        /// Existing lines start on the description; new lines start on the employee code, whose
        /// validation then forces a valid choice.
        /// </summary>
        private void FrmComponenteManoObra_Shown(object sender, EventArgs e)
        {
            if (mov.MovimientosComponentesCodemp != null) edtnommanoobra.Focus();
            else edtcodemp.Focus();
        }

        /// <summary>
        /// Validate checks the focused control first, so a rejected employee code stops the save.
        /// Tarifa stores readable text such as "Costo - Extra 2" next to the two indexes.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            mov.MovimientosComponentesCodemp = int.Parse(edtcodemp.Text.Trim());
            mov.MovimientosComponentesDescripcion = edtnommanoobra.Text;
            mov.MovimientosComponentesTipoMano = ComboboxTipoManoObra.SelectedIndex;
            mov.MovimientosComponentesUnidad = comboBoxManoObraUnidades.SelectedIndex;
            // decimal.Parse uses the current culture, matching the text formats written by this
            // form.
            mov.MovimientosComponentesCantidad = decimal.Parse(edtmanoobraCant.Text);
            mov.MovimientosComponentesPrecio = decimal.Parse(edtmanoobraprecio.Text);
            mov.MovimientosComponentesTarifa = ComboboxTipoManoObra.Text + " - " + comboBoxManoObraUnidades.Text;
            
            // Setting DialogResult closes a dialog shown modally; the caller reads the updated
            // movement afterwards.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Recomputes the total when leaving the field; it never cancels, so any value is accepted.
        /// </summary>
        private void edtmanoobraCant_Validating(object sender, CancelEventArgs e)
        {
            recalcula_precio_final();

        }

        private void edtmanoobraprecio_Validating(object sender, CancelEventArgs e)
        {
            recalcula_precio_final();

        }

        /// <summary>
        /// Checks the focused control's Parent, so the search only acts when focus is inside the
        /// edtcodemp editor; focus anywhere else falls to default and does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (ActiveControl.Parent.Name)
            {   
                case "edtcodemp":
                    string cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
                    // An empty result means no selection, so the current code is kept. The
                    // employee is loaded only when the editor is validated.
                    if (cod != "")
                    {
                        edtcodemp.Text = cod;
                    }
                    break;
            
                default:
                    break;


            }
        }

        /// <summary>
        /// Handled at form level: the save key saves unless Control is held, Escape closes, and the
        /// search key runs bBuscar_Click. Return and Down pass 1 to mcontrol, Up passes -1.
        /// </summary>
        private void FrmComponenteManoObra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
            if (e.KeyCode ==  Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);

            }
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
        /// Same selector as bBuscar_Click, opened from the editor's button; the chosen code is
        /// loaded only when the editor is validated.
        /// </summary>
        private void edtcodemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
                 string cod = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
                    if (cod != "")
                    {
                        edtcodemp.Text = cod;
                    }

        }

        /// <summary>
        /// A user change of type fetches the other price column for the same unit and updates the
        /// total.
        /// </summary>
        private void ComboboxTipoManoObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                ObtenerPrecioManoObra();
                recalcula_precio_final();
            }
        }

        /// <summary>
        /// A user change of unit fetches that unit's Valor or Costo column for the current type and
        /// updates the total.
        /// </summary>
        private void comboBoxManoObraUnidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                ObtenerPrecioManoObra();
                recalcula_precio_final();
            }
        }
    }
}
