/*
 * Edits one payroll record (ErpNomina) at a time: create one, open an existing one, save it,
 * delete it or pay it at the point of sale. The record is the only row of erpNominaCollection1,
 * and every method reads and writes it through bindingSource1.Current. FrmNomina_Load builds or
 * loads that row, then cargar_datos_bussines fills the unbound display fields. Typing an employee
 * code runs recarga_empleado, which copies master data and the default bank, and each amount
 * editor reruns calcula_detalle_nomina when its value is validated. Saving an existing payslip
 * compares the amounts captured at load with the current ones, so it can refuse changes whose due
 * date (vencimiento) is already paid and update the ones that changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using BusinessObjects;
using TiendaComun;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;

namespace galriVik.Nominas
{
    public class FrmNomina : FormBase
    {
        /// <summary>
        /// True while the bound row is a new payslip not yet saved. It chooses the branch in
        /// FrmNomina_Load, calcula_detalle_nomina and btnguarda_Click. The first save sets it to
        /// false.
        /// </summary>
        bool modo_nuevo;
        /// <summary>
        /// While true, recibo_formapago_fkComboBox_SelectedIndexChanged does nothing, so filling
        /// the combo's data source cannot reload bank data before any record is bound.
        /// </summary>
        bool primera_carga = false;

        /// <summary>
        /// Key of the payslip that FrmNomina_Load reads in edit mode; -1 stands for no saved
        /// payslip.
        /// </summary>
        int nomina_id = -1;
        bool pago_tpv = false;
        /// <summary>
        /// Snapshot of the amount fields, taken by FrmNomina_Load in edit mode (and zeroed by
        /// btnnuevo_Click). btnguarda_Click compares each one with the current value to decide
        /// whether its vencimiento may change and must be updated.
        /// </summary>
        decimal ss_empleado = decimal.Zero;
        decimal ss_empresa = decimal.Zero;
        decimal irpf_ss = decimal.Zero;
        decimal especie1 = decimal.Zero;
        decimal especie2 = decimal.Zero;
        decimal ss_autonomo = decimal.Zero;
        /// <summary>
        /// Department split for this payslip: loaded from rows whose NominaFk is the payslip key,
        /// replaced by the departments dialog and cleared when the employee changes. Each save
        /// passes it to NominaCN.enganche_departamentos.
        /// </summary>
        BusinessObjects.ErpNominaDepartamentosCollection departamentos = new ErpNominaDepartamentosCollection();

        /// <summary>
        /// modo chooses new (true) or edit (false) mode, and _nomina_id is used only when modo is
        /// false. The record itself is not read here but in FrmNomina_Load, when the form is shown.
        /// </summary>
        public FrmNomina(bool modo,int _nomina_id=-1)
        {
            InitializeComponent();
            modo_nuevo = modo;
            this.nomina_id = _nomina_id;
            Inicializar_Combo_ss();
            // The flag brackets the combo load: assigning DataSource raises SelectedIndexChanged,
            // and the handler must ignore it while no record is bound.
            primera_carga = true;
            FrmNomina.CargarFormasPago(recibo_formapago_fkComboBox);
            primera_carga = false;
        }
        /// <summary>The menu's "Nueva Nómina" opens the form without arguments: a new payslip.</summary>
        public FrmNomina() : this(true)
        {
        }

        /// <summary>
        /// Puts the code of payment condition forma_pago into editcodfpago, then runs
        /// editcodfpago_Validating by hand so the description field matches. Passing 0 clears the
        /// code, and the validation then shows "Seleccionar".
        /// </summary>
        private void rellena_datos_forma_pago(int forma_pago)
        {
            if (forma_pago != 0)
            {
                // The condition id is concatenated into the filter text, for example forma_pago 7
                // gives "condicion_id=7", and the single field returned is cast to string.
                this.editcodfpago.Text =(string) BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(forma_pago));
            }
            else
                this.editcodfpago.Text = "";
            // Setting Text from code does not raise Validating, so the handler is called directly.
            // A failed lookup still shows its message box, but the Cancel set on this throwaway
            // argument has no effect.
            editcodfpago_Validating(this, new CancelEventArgs());
        }

        /// <summary>
        /// Fills the company Social Security affiliation combo with every row. The combo's
        /// SelectedValue is bound to NumAfiliacionSsempFk, so the list must exist before a record
        /// is bound for the stored id to show as its number.
        /// </summary>
        private void Inicializar_Combo_ss()
        {
            ErpEmpresaAfiliacionSsCollection collection = new ErpEmpresaAfiliacionSsCollection();
            collection.LoadAll();
            this.comboBoxTiposs.DataSource = collection;
            this.comboBoxTiposs.DisplayMember = "NumeroAfiliacion";
            this.comboBoxTiposs.ValueMember = "IdAfiliacion";
        }


        /// <summary>
        /// Loads the payment movement types into any ComboBox: the description is shown and
        /// fpago_id is the value. DisplayMember and ValueMember are set before DataSource, so the
        /// combo never binds with default members.
        /// </summary>
        public static void CargarFormasPago(System.Windows.Forms.ComboBox ddlFpago)//carga las formas de pago posible
        {
            TiendaComun.DBHelper dbH = new TiendaComun.DBHelper();
            DataSet datosxp = dbH.ObtenerFormasPago();
            ddlFpago.DisplayMember = datosxp.Tables[0].Columns["fpago_descripcion"].ColumnName;
            ddlFpago.ValueMember = datosxp.Tables[0].Columns["fpago_id"].ColumnName;
            ddlFpago.DataSource = datosxp.Tables[0];
        }

        /// <summary>
        /// Fills the fields that have no data binding from the stored payslip id_nomina: payment
        /// code, employee code and name, bank, pending amount, department and work site. An unknown
        /// id, including the 0 passed for an unsaved row, clears those fields.
        /// </summary>
        void cargar_datos_bussines(int id_nomina)
        {
            BusinessObjects.ErpNomina n = new ErpNomina();
            if (n.LoadByPrimaryKey(id_nomina))
            {
                rellena_datos_forma_pago(n.FormaPago.GetValueOrDefault());
                string desemp;
                // Devuelve_datos_empleado turns the stored employee id into the code shown in
                // edtcodemp and returns the name through desemp.
                edtcodemp.Text = TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(n.EmpleadoNominaFk.GetValueOrDefault(), out desemp).ToString();
                nomempleado.Text = desemp;
                // Passes the stored bank id, and recarga_banco accepts it only if that bank
                // belongs to the payslip's employee; otherwise it clears BancoEmpFk.
                recarga_banco(n.BancoEmpFk.GetValueOrDefault());
                // Pending amount = net + advances - already paid. For example net 1055, advances
                // 200 and paid 1000 shows 255.
                editpenpago.Text = (n.LiquidoAPagar.GetValueOrDefault() + n.Anticipos.GetValueOrDefault() - TiendaNegocio.NominaCN.Obtener_importe_pagado(id_nomina)).ToString();
                // The department and work-site names are looked up only when the payslip holds the
                // id; otherwise the box is emptied so no name from an earlier payslip is left
                // behind.
                if (n.IdDepartamento.HasValue) 
                {
                    BusinessObjects.ErpDepartamentos dpto = new ErpDepartamentos();
                    dpto.LoadByPrimaryKey(n.IdDepartamento.GetValueOrDefault());
                    this.editdepar.Text = dpto.Nombre;
                }
                else
                editdepar.Text = "";

                if (n.IdObra.HasValue)
                {
                    BusinessObjects.ErpObras obr = new ErpObras();
                    obr.LoadByPrimaryKey(n.IdObra.GetValueOrDefault());
                    this.editobra.Text = obr.ObraNombre;
                }
                else
                    editobra.Text = "";


            }
            else
            {
                // No payslip was found: every display field is reset, and recarga_banco(0) also
                // clears BancoEmpFk on the bound row.
                rellena_datos_forma_pago(0);

                nomempleado.Text = "";
                editpenpago.Text = "0";
                recarga_banco(0);
                edtcodemp.Text = "";
            }
        }

        /// <summary>
        /// Copies the master data of the employee whose code is in edtcodemp into the bound
        /// payslip: name, address, category, payment form, movement type, Social Security numbers,
        /// department, work site, section and split flags. Returns false when the code is empty or
        /// no employee has that code. Non-numeric text makes int.Parse throw.
        /// </summary>
        bool recarga_empleado()
        {
            bool retorno = true;
            if (edtcodemp.Text.Trim() != "")
            {
                BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
                BusinessObjects.ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo == int.Parse(edtcodemp.Text.Trim()));

                if (empleado.Query.Load())
                {
                    // Null text fields become empty strings, so the joined address never contains
                    // the word "null".
                    string domicilio = empleado.Domicilio != null? empleado.Domicilio : "";
                    string poblaicon = empleado.Poblacion != null ? empleado.Poblacion : "";
                    // When the employee has a locality code, the description returned by
                    // LocalidadCN.ExisteCodigo replaces the stored town name.
                    if (empleado.CodLocalidad != null && empleado.CodLocalidad.Trim() != "")
                    {
                        string desloc;
                        TiendaNegocio.LocalidadCN.ExisteCodigo(empleado.CodLocalidad,out desloc);
                        poblaicon = desloc;
                    }

                    string provincia = empleado.Provincia != null ? empleado.Provincia : "";
                    string categoria = empleado.Categoria != null ? empleado.Categoria : "";
                    string strs = empleado.NumAfiliacionSs != null ? empleado.NumAfiliacionSs : "";

                    this.nomempleado.Text = empleado.Nombre;
                    n.EmpleadoNominaFk = empleado.Id.GetValueOrDefault();
                    // The address is stored as "street, town, province". Parts that are empty
                    // still keep their separators, for example "A, , C".
                    n.Domicilio = domicilio + ", " + poblaicon + ", " + provincia;
                    n.Categoria = categoria;
                    // The employee's default payment condition also becomes the payslip's, and
                    // rellena_datos_forma_pago shows its code and description at once.
                    n.FormaPago = empleado.FormapagoFk.GetValueOrDefault();
                    rellena_datos_forma_pago(n.FormaPago.GetValueOrDefault());
                    n.TipoMovimiento = empleado.TipoMovimientoFk.GetValueOrDefault();
                    n.NumAfiliacionSstrab = strs;
                    n.NumAfiliacionSsempFk = empleado.NumAfiliacionSsEmpresaFk.GetValueOrDefault();
                    n.IdDepartamento = empleado.DepartamentoFk;
                    n.IdObra = empleado.ObraFk;
                    n.IdApartado = empleado.ApartadoFk;
                    n.BrutoDpto = empleado.BrutoDpto;
                    n.SsDpto = empleado.SsDpto;
                    n.IndenDpto = empleado.IndenDpto;

                    // Department and work-site ids come from the employee. Their names are shown
                    // only if the row loads; a work-site id that does not load leaves the old text
                    // in place.
                    if (n.IdDepartamento.HasValue)
                    {
                        BusinessObjects.ErpDepartamentos dpto = new ErpDepartamentos();
                        if (dpto.LoadByPrimaryKey(n.IdDepartamento.GetValueOrDefault()))
                            this.editdepar.Text = dpto.Nombre;
                        else
                            this.editdepar.Text = "";
                    }
                    else this.editdepar.Text = "";

                    if (n.IdObra.HasValue)
                    {
                        BusinessObjects.ErpObras obr = new ErpObras();
                        if (obr.LoadByPrimaryKey(n.IdObra.GetValueOrDefault()))
                            this.editobra.Text = obr.ObraNombre;
                    }
                    else this.editobra.Text = "";


                    //pasamos cargar n.BancoEmpFk desde banco defecto
                    n.BancoEmpFk = default(int?);
                    // The bank is cleared first, so an employee without a transfer movement type
                    // keeps no bank from the previous employee.
                    this.edtnombrebanco.Text = "";
                    this.edtcuenta.Text = "";

                    // Only transfer payments use a bank: the employee's default bank is assigned,
                    // then recarga_banco shows it and checks that it belongs to the employee.
                    if (TiendaNegocio.FormasPagoCN.EsFormaPagoTranferencia(n.TipoMovimiento.GetValueOrDefault()))
                    {
                        this.edtbanco.Enabled = true;
                        recarga_banco_defecto(n.EmpleadoNominaFk.GetValueOrDefault());
                        recarga_banco(n.BancoEmpFk.GetValueOrDefault());
                    }
                    else
                    {
                        this.edtbanco.Enabled = false;
                    }

                    // Only a new payslip takes the employee's pending advances and recomputes the
                    // totals. A saved payslip keeps its stored amounts when the employee data is
                    // reloaded.
                    if (modo_nuevo)
                    {
                        n.Anticipos = TiendaNegocio.NominaCN.Obtener_importe_Anticipado(int.Parse(edtcodemp.Text.Trim()));
                        calcula_detalle_nomina();
                    }
                    // ResetBindings(false) pushes the values just set on the entity into the bound
                    // controls, because plain property assignments here do not refresh them.
                    bindingSource1.ResetBindings(false);

                    // Changing the employee calls NominaCN.enganche_departamentos_elimina and
                    // starts an empty departamentos collection, so a department split made for the
                    // previous employee is not carried over to the next save.
                    TiendaNegocio.NominaCN.enganche_departamentos_elimina(n);
                    departamentos = new ErpNominaDepartamentosCollection();
                }
                else
                {
                    retorno = false;
                }
            }
            else
                retorno = false;
            return retorno;

        }

        /// <summary>
        /// Sets BancoEmpFk to the employee's bank marked as default (TipoTabla 1, BancoDefecto
        /// true), or to null when there is none. It does not touch the bank text fields, so callers
        /// follow it with recarga_banco.
        /// </summary>
        private void recarga_banco_defecto(int emp)
        {
            BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
            BusinessObjects.ErpBancos bc = new ErpBancos();
            // TipoTabla 1 together with IdTabla limits the search to bank rows of this employee
            // id.
            bc.Query.Where(bc.Query.IdTabla == emp && bc.Query.TipoTabla == 1 && bc.Query.BancoDefecto == true);
            if (bc.Query.Load())
            {
                n.BancoEmpFk = bc.Id;
            }
            else
                n.BancoEmpFk = default(int?);

            bindingSource1.ResetBindings(false);

        }

        /// <summary>
        /// Accepts bank id only if it belongs to the payslip's current employee (TipoTabla 1,
        /// IdTabla = EmpleadoNominaFk). It then stores the id and shows the name and account and
        /// returns true. Otherwise it clears the display and BancoEmpFk and returns false. Callers
        /// pass 0 to clear.
        /// </summary>
        bool recarga_banco(int id)
        {
            bool retorno = false;
            BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
            BusinessObjects.ErpBancos bc = new ErpBancos();
            bc.Query.Where(bc.Query.Id == id && bc.Query.TipoTabla == 1 && bc.Query.IdTabla == n.EmpleadoNominaFk.GetValueOrDefault());
            if (bc.Query.Load())
            {
                n.BancoEmpFk = id;
                edtnombrebanco.Text = bc.Nombre;
                // The account is shown as IBAN-bank-office-check digits-account, joined by
                // hyphens, for example "ES12-1234-5678-90-0123456789".
                edtcuenta.Text = bc.CodigoIban + "-" + bc.CodigoBanco + "-" + bc.CodigoOficina + "-" + bc.CodigoDc + "-" + bc.CodigoCuenta;
                retorno = true;
            }
            else
            {
                edtnombrebanco.Text = "";
                edtcuenta.Text = "";
                n.BancoEmpFk = default(int?);
            }
            bindingSource1.ResetBindings(false);

            return retorno;
        }
        /// <summary>
        /// In new mode this disables the toolbar actions that need a saved key (new, vencimientos,
        /// delete, documents, TPV payment) and hides the reload link. The employee code can be
        /// edited only in new mode, so a saved payslip keeps its employee.
        /// </summary>
        private void habilita_modo_nuevo(bool modo)
        {
            btnnuevo.Enabled = !modo;
            btncontrato.Enabled = !modo;
            btneliminar.Enabled = !modo;
            btnGestDoc.Enabled = !modo;
            toolStripButton2.Enabled = !modo;
            linkLabelrecarga.Visible = !modo;
            edtcodemp.Enabled = modo;
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void textEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the payment condition code typed in editcodfpago. A known code shows its
        /// description. An unknown code shows an error, cancels validation and keeps the focus, so
        /// the user cannot leave the field. An empty code shows "Seleccionar" and is accepted.
        /// </summary>
        private void editcodfpago_Validating(object sender, CancelEventArgs e)
        {
            if (editcodfpago.Text != "")
            {
                int id_fpago;
                string fpago = "";

                // CondPagoCN.Pago returns the condition view for the code. A CondicionId of 0 or
                // no value counts as not found.
                BusinessObjects.ErpVistaCondicionPlazo cd = TiendaNegocio.CondPagoCN.Pago(editcodfpago.Text.Trim());
                try
                {
                    if (cd.CondicionId.GetValueOrDefault() > 0)
                    {
                        id_fpago = cd.CondicionId.GetValueOrDefault();
                        fpago = TiendaNegocio.CondPagoCN.CondicionPagoToString(id_fpago);
                        this.editdesfpago.Text = fpago;
                    }
                    else
                    {
                        this.editdesfpago.Text = "Seleccione una forma de pago";
                        MessageBox.Show("Error forma pago incorrecta");
                        e.Cancel = true;
                        editcodfpago.Focus();
                    }
                }
                catch
                {
                    // Any exception in the lookup, including reading a property of a null result,
                    // takes the same rejection path as an unknown code.
                    this.editdesfpago.Text = "Seleccione una forma de pago";
                    MessageBox.Show("Error forma pago incorrecta");
                    e.Cancel = true;
                    editcodfpago.Focus();
                }
            }
            else
            {
                this.editdesfpago.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Reacts to a change of movement type. A transfer loads and shows the employee's default
        /// bank and enables the bank field. Any other type clears the bank and disables it.
        /// </summary>
        private void recibo_formapago_fkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!primera_carga)
            {
                // EndEdit commits the combo's new SelectedValue to TipoMovimiento on the entity
                // before the bank fields are recalculated.
                bindingSource1.EndEdit();
                // SelectedValue is unboxed straight to int, so this handler relies on the combo
                // being bound to a table whose fpago_id column is an int.
                if (TiendaNegocio.FormasPagoCN.EsFormaPagoTranferencia((int)this.recibo_formapago_fkComboBox.SelectedValue))
                {
                    BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
                    recarga_banco_defecto(n.EmpleadoNominaFk.GetValueOrDefault());
                    recarga_banco(n.BancoEmpFk.GetValueOrDefault());
                    this.edtbanco.Enabled = true;
                }
                else
                {
                    recarga_banco(0);
                    this.edtbanco.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Validates the bank id typed by the user. A wrong id only shows a warning and never
        /// cancels, so focus may move on while BancoEmpFk is cleared. An empty field clears the
        /// bank.
        /// </summary>
        private void edtbanco_Validating(object sender, CancelEventArgs e)
        {
            if (edtbanco.Text.Trim() != "")
            {
                if (!recarga_banco(int.Parse(edtbanco.Text.Trim())))
                    MessageBox.Show("Banco del Empleado no Correcto");
            }
            else
            {
                recarga_banco(0);
            }


        }

        /// <summary>
        /// Validates the employee code. If recarga_empleado fails, a message is shown, focus
        /// returns and Cancel keeps the user in the field. An empty code clears only the name and
        /// lets focus leave.
        /// </summary>
        private void edtcodemp_Validating(object sender, CancelEventArgs e)
        {
            if (edtcodemp.Text.Trim() != "")
            {
                if (!recarga_empleado())
                {
                    MessageBox.Show("Empleado no correcto, debe rellenar el empleado correctamente");
                    edtcodemp.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                nomempleado.Text = "";
                e.Cancel = false;
            }


        }

        /// <summary>
        /// Recomputes the derived totals on the bound payslip. Net = gross - advances - IRPF -
        /// employee SS - garnishments - self-employed SS - in-kind 1 - in-kind 2. Company SS =
        /// company cost - gross. For example gross 1500, advances 200, IRPF 150 and SS 95 give net
        /// 1055, and cost 2000 gives company SS 500.
        /// </summary>
        void calcula_detalle_nomina()
        {
            // EndEdit first commits the value of the editor that was just validated, so the sums
            // use it and not the previous value.
            bindingSource1.EndEdit();

            BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;

            if (modo_nuevo)
            {
                n.LiquidoAPagar = n.RetribucionBruta.GetValueOrDefault() - n.Anticipos.GetValueOrDefault() - n.RetribucionIrpfEmp.GetValueOrDefault() - n.SsEmpleado.GetValueOrDefault() - n.Embargos.GetValueOrDefault() - n.SsAutonomo.GetValueOrDefault() - n.Especie1.GetValueOrDefault() - n.Especie2.GetValueOrDefault();
                // In new mode nothing has been paid yet, so the pending box shows the net amount
                // alone.
                editpenpago.Text = n.LiquidoAPagar.GetValueOrDefault().ToString();
                n.SsCargoEmpresa = n.CosteEmpresa.GetValueOrDefault() - n.RetribucionBruta.GetValueOrDefault();
            }

            else
            {
                // In edit mode the pending box adds the advances back and subtracts what NominaCN
                // reports as already paid, just as cargar_datos_bussines does at load.
                decimal pagado = TiendaNegocio.NominaCN.Obtener_importe_pagado(n.IdNomina.GetValueOrDefault());
                n.LiquidoAPagar = n.RetribucionBruta.GetValueOrDefault() - n.Anticipos.GetValueOrDefault() - n.RetribucionIrpfEmp.GetValueOrDefault() - n.SsEmpleado.GetValueOrDefault() - n.Embargos.GetValueOrDefault() - n.SsAutonomo.GetValueOrDefault() - n.Especie1.GetValueOrDefault() - n.Especie2.GetValueOrDefault();
                editpenpago.Text = (n.LiquidoAPagar.GetValueOrDefault() + n.Anticipos.GetValueOrDefault() - pagado).ToString();
                n.SsCargoEmpresa = n.CosteEmpresa.GetValueOrDefault() - n.RetribucionBruta.GetValueOrDefault();
            }

            // The two computed fields are bound (textEdit3 and textEdit1), so bindings are reset
            // to display them.
            bindingSource1.ResetBindings(false);
        }


        /// <summary>
        /// Rereads the employee master data into the payslip. The link is hidden until Ctrl+R
        /// toggles it, and habilita_modo_nuevo hides it again for new payslips.
        /// </summary>
        private void linkLabelrecarga_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            recarga_empleado();
        }

        private void edtliquidoapercibir_Validated(object sender, EventArgs e)
        {
            calcula_detalle_nomina();
        }

        private void editanticipo_Validating(object sender, CancelEventArgs e)
        {
            calcula_detalle_nomina();
        }

        /// <summary>
        /// Opens the employee master form positioned on the employee whose code is entered; nothing
        /// happens for an empty or unknown code. Only in new mode is the employee reloaded
        /// afterwards, so changes made there reach an unsaved payslip.
        /// </summary>
        private void btncliente_Click(object sender, EventArgs e)
        {
            galriVik.Obras.FrmEmpleados frm = new galriVik.Obras.FrmEmpleados();
            BusinessObjects.ErpObrMaestroEmpleados e1 = new ErpObrMaestroEmpleados();

            if (edtcodemp.Text.Trim() != "")
            {
                e1.Query.Where(e1.Query.Codigo == int.Parse(edtcodemp.Text.Trim()));
                if (e1.Query.Load())
                {
                    frm.posicionado = e1.Id.GetValueOrDefault();
                    frm.ShowDialog();
                    frm.Dispose();

                    if (modo_nuevo)
                    {
                        recarga_empleado();
                    }
                }
            }

        }

        /// <summary>
        /// Binds the form to a payslip. New mode creates one row with today's date, the current
        /// user's employee as author and every amount at zero. Edit mode queries by nomina_id,
        /// keeps the original amounts for btnguarda_Click and loads the department split. It is
        /// also rerun as a reload after new, save, select, vencimientos and TPV payment.
        /// </summary>
        private void FrmNomina_Load(object sender, EventArgs e)
        {
            BusinessObjects.ErpNomina n;
            if (modo_nuevo)
            {
               // A fresh collection replaces the one from any earlier load, so the AddNew row is
               // always at index 0.
               this.erpNominaCollection1=new ErpNominaCollection();
                n=this.erpNominaCollection1.AddNew();
                n.FechaNomina = System.DateTime.Now;
                // The user's cashier code is turned into an employee code and then into the
                // employee id that is stored as the one who made the payslip.
                n.EmpleadoRealizaFk = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(int.Parse(TiendaNegocio.UsuarioCN.CajeroToCodigo(UsuarioData.Id_Usuario)));

                // The transfer movement type is the default only when
                // FormasPagoCN.FormaPagoTranferencia returns an id other than -1.
                if (TiendaNegocio.FormasPagoCN.FormaPagoTranferencia() != -1)
                    n.TipoMovimiento = TiendaNegocio.FormasPagoCN.FormaPagoTranferencia();
                // Every amount starts at zero rather than no value, so bound editors show 0,00 and
                // the diferencia_vencimiento_y_cobrado checks, which read .Value, find a value.
                n.Indennizacion = decimal.Zero;
                n.LiquidoAPagar = decimal.Zero;
                n.RetribucionBruta = decimal.Zero;
                n.RetribucionIrpfEmp = decimal.Zero;
                n.CosteEmpresa = decimal.Zero;
                n.SsCargoEmpresa = decimal.Zero;
                n.SsEmpleado = decimal.Zero;
                n.SsAutonomo = decimal.Zero;
                n.Anticipos = decimal.Zero;
                n.Embargos = decimal.Zero;
                n.Especie1 = decimal.Zero;
                n.Especie2 = decimal.Zero;

                habilita_modo_nuevo(true);
            }
            else
            {
                // Reads only the payslip with key nomina_id and takes the first row. A missing row
                // fails at the indexer.
                this.erpNominaCollection1 = new ErpNominaCollection();
                erpNominaCollection1.Query.Where(erpNominaCollection1.Query.IdNomina == this.nomina_id);
                erpNominaCollection1.Query.Load();
                n = this.erpNominaCollection1[0];
                bindingSource1.ResetBindings(false);
                habilita_modo_nuevo(false);
                // These six amounts are what btnguarda_Click later compares against to decide
                // which vencimientos changed.
                ss_empleado = n.SsEmpleado.GetValueOrDefault();
                ss_empresa = n.SsCargoEmpresa.GetValueOrDefault();
                irpf_ss = n.RetribucionIrpfEmp.GetValueOrDefault();
                ss_autonomo = n.SsAutonomo.GetValueOrDefault();
                especie1 = n.Especie1.GetValueOrDefault();
                especie2 = n.Especie2.GetValueOrDefault();
                // QueryReset clears the filter from any earlier load before the payslip's
                // department rows are read again.
                this.departamentos.QueryReset();
                this.departamentos.Query.Where(this.departamentos.Query.NominaFk == n.IdNomina.GetValueOrDefault());
                this.departamentos.Query.Load();

            }

            // The source is bound to the entity itself, not the collection, so Current is that
            // payslip in every other method.
            bindingSource1.DataSource = this.erpNominaCollection1[0];
            // For a new row IdNomina has no value, so 0 is passed, and unless a record has key 0
            // the display fields are cleared.
            cargar_datos_bussines(n.IdNomina.GetValueOrDefault());
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Starts a new payslip on the same form. The snapshots are zeroed so no comparison from
        /// the previous payslip applies, and nomina_id goes back to -1.
        /// </summary>
        private void btnnuevo_Click(object sender, EventArgs e)
        {

            this.ss_empleado = decimal.Zero;
            this.ss_empresa = decimal.Zero;
            this.irpf_ss = decimal.Zero;
            this.ss_autonomo = decimal.Zero;
            this.especie1 = decimal.Zero;
            this.especie2 = decimal.Zero;
            modo_nuevo = true;
            nomina_id = -1;
            // Moving focus to the date picker makes the editor being left run its validation
            // events before the record is replaced.
            edtfecha.Focus();
            FrmNomina_Load(sender, new EventArgs());
        }

        /// <summary>
        /// Saves the payslip. A new payslip is saved first, then its advances are marked, its
        /// department split is linked, its vencimientos are generated if something is pending and
        /// its tax vencimientos are always generated. An existing payslip is checked for paid or
        /// remitted vencimientos that a change would break, saved, and its changed tax and
        /// contribution vencimientos are updated. Both then record pending labour cost and reload
        /// as needed.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            // Validate() runs validation on the focused control. If the employee or payment code
            // fails its check, nothing is saved.
            if (!Validate())
                return;

            bool mostrar_vencimientos = false;

                if (edtcodemp.Text.Trim() == "")
                {
                    MessageBox.Show("Empleado no puede estar vacío");
                }
                else
                    if (editcodfpago.Text.Trim() == "")
                    {
                        MessageBox.Show("La forma de pago de la nómina tiene que estar rellena");
                    }
                    else
                    {
                        BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
                        // A company affiliation of 0 is stored as null rather than as id 0.
                        if (n.NumAfiliacionSsempFk.GetValueOrDefault() == 0)
                        {
                            n.NumAfiliacionSsempFk =default(int?);
                        }
                        // The employee id, the modifying user and the payment condition are taken
                        // from the text fields again right before saving, so they match what is
                        // shown even where no binding exists.
                        n.EmpleadoNominaFk = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado( int.Parse(edtcodemp.Text.Trim()));
                        n.EmpleadoModificaFk = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(int.Parse(TiendaNegocio.UsuarioCN.CajeroToCodigo(UsuarioData.Id_Usuario)));
                        n.FormaPago = TiendaNegocio.CondPagoCN.Devuelve_Id(editcodfpago.Text.Trim());

                        if (modo_nuevo)
                        {
                            // Saving first gives the new row its key, which every following call
                            // reads from n.IdNomina.
                            erpNominaCollection1.Save();
                            //colocamos las marcas en anticipos indicando que han sido pagados por esta nómina
                            TiendaNegocio.NominaCN.marcar_anticipos_nomina(int.Parse(edtcodemp.Text.Trim()), n.IdNomina.GetValueOrDefault());
                            TiendaNegocio.NominaCN.enganche_departamentos(n, departamentos);
                            // Vencimientos for the net pay are generated only when an amount is
                            // still pending and the payment condition asks for them. The result
                            // decides whether the vencimiento list is shown after saving.
                            if (TiendaNegocio.NominaCN.Obtener_importe_pendiente(n) != decimal.Zero)
                            {
                                if (TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(n.FormaPago.ToString(), "-1"))
                                {
                                    mostrar_vencimientos = TiendaNegocio.NominaCN.GeneraVencimientosNomina(n.IdNomina.GetValueOrDefault());
                                }
                            }

                            // The tax vencimientos are generated for every new payslip, whatever
                            // the payment condition.
                            TiendaNegocio.NominaCN.genera_vencimientos_impuestos(n.IdNomina.GetValueOrDefault());
                        }
                        else
                        {

                            // Each amount that differs from its load-time snapshot is rejected if
                            // its vencimiento is already marked paid. The first such case cancels
                            // the whole save before anything is written.
                            if (diferencia_vencimiento_y_cobrado(ss_empleado, n, TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Empleado))
                            {
                                MessageBox.Show("El importe de la Seguridad Social del empleado ha cambiado y el vencimiento asociado ya está pagado, guardar cambios cancelados");
                                return;
                            }
                            if (diferencia_vencimiento_y_cobrado(ss_empresa, n, TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Empresa))
                            {
                                MessageBox.Show("El importe de la Seguridad Social de la empresa ha cambiado y el vencimiento asociado ya está pagado, guardar cambios cancelados");
                                return;
                            }
                            if (diferencia_vencimiento_y_cobrado(ss_autonomo, n, TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Autonomo))
                            {
                                MessageBox.Show("El importe de la Seguridad Social del autónomo ha cambiado y el vencimiento asociado ya está pagado, guardar cambios cancelados");
                                return;
                            }
                            if (diferencia_vencimiento_y_cobrado(especie1, n, TiendaComun.Enumerados.Tipos_Vencimientos.Especie_1))
                            {
                                MessageBox.Show("El importe en Especie 1 ha cambiado y el vencimiento asociado ya está pagado, guardar cambios cancelados");
                                return;
                            }
                            if (diferencia_vencimiento_y_cobrado(especie2, n, TiendaComun.Enumerados.Tipos_Vencimientos.Especie_2))
                            {
                                MessageBox.Show("El importe en Especie 2 ha cambiado y el vencimiento asociado ya está pagado, guardar cambios cancelados");
                                return;
                            }
                            if (diferencia_vencimiento_y_cobrado(irpf_ss, n, TiendaComun.Enumerados.Tipos_Vencimientos.Irpf))
                            {
                                MessageBox.Show("El importe del IRPF ha cambiado y el vencimiento asociado ya está pagado, guardar cambios cancelados");
                                return;
                            }

                            // The payment condition generates vencimientos. If an amount is still
                            // pending, the user must confirm that more are generated; answering No
                            // cancels the save. Otherwise the payslip is saved with no new
                            // vencimientos.
                            if (TiendaNegocio.AlbaranClienteCN.Debe_Generar_Vencimientos(n.FormaPago.ToString(), "-1"))
                            {
                                if (TiendaNegocio.NominaCN.Obtener_importe_pendiente(n) != decimal.Zero)
                                {
                                    if (MessageBox.Show("La nómina tiene generado vencimientos anteriores, Si continúa se generarán vencimientos según el importe pendiente por generar", "Generar Vencimientos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        this.erpNominaCollection1.Save();
                                        TiendaNegocio.NominaCN.enganche_departamentos(n,departamentos);
                                        mostrar_vencimientos = TiendaNegocio.NominaCN.GeneraVencimientosNomina(n.IdNomina.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    this.erpNominaCollection1.Save();
                                    TiendaNegocio.NominaCN.enganche_departamentos(n,departamentos);
                                }
                            }
                            else
                            {
                                //miramos si hay vencimientos generados mientras que y la forma de pago no genera vencimientos
                                BusinessObjects.ErpVencimientosNominaCollection col = new ErpVencimientosNominaCollection();
                                // Type 0 vencimientos are the payment ones that this branch checks
                                // and may delete.
                                col.Query.Where(col.Query.NominaFk == n.IdNomina.GetValueOrDefault() & col.Query.TipoVenci == 0);
                                if (col.Query.Load())
                                {
                                    BusinessObjects.ErpVencimientosNominaCollection colv = new ErpVencimientosNominaCollection();
                                    // A type 0 vencimiento with a remittance id other than -1
                                    // blocks the save, as does a paid one below, because removing
                                    // either would undo a remitted or settled payment.
                                    colv.Query.Where(colv.Query.NominaFk == n.IdNomina.GetValueOrDefault() & colv.Query.TipoVenci == 0 & colv.Query.RemesaFk.IsNotNull() & colv.Query.RemesaFk != -1);
                                    if (colv.Query.Load())
                                    {
                                        MessageBox.Show("Imposible guardar los cambios, existen vencimientos remesados y la forma de pago seleccionada no contempla vencimientos");
                                        return;
                                    }
                                   
                                    BusinessObjects.ErpVencimientosNominaCollection colv2 = new ErpVencimientosNominaCollection();
                                    colv2.Query.Where(colv2.Query.NominaFk == n.IdNomina.GetValueOrDefault() & colv2.Query.Pagado == true & colv2.Query.TipoVenci == 0);
                                    if (colv2.Query.Load())
                                    {
                                        MessageBox.Show("Imposible guardar los cambios, existen vencimientos pagados y la forma de pago seleccionada no contempla vencimientos");
                                        return;
                                    }
                                
                                    // Only after the user confirms are the unpaid, unremitted type
                                    // 0 vencimientos deleted and the payslip saved; answering No
                                    // leaves everything unchanged.
                                    if (mbox.msgbox("Existen Vencimientos creados con anterioridad y la forma de pago seleccionada no contempla vencimientos, si continua se eliminarán. ¿ Deseas Continuar ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                    col.MarkAllAsDeleted();
                                    col.Save();
                                    erpNominaCollection1.Save();
                                    TiendaNegocio.NominaCN.enganche_departamentos(n, departamentos);
                                    }
                                    else
                                        return;
                                    erpNominaCollection1.Save();
                                    TiendaNegocio.NominaCN.enganche_departamentos(n, departamentos);
                                }
                                else
                                {
                                    erpNominaCollection1.Save();
                                    TiendaNegocio.NominaCN.enganche_departamentos(n, departamentos);
                                }
                            }

                            // Each tax or contribution amount that changed since load has its
                            // vencimiento updated to the new amount. The checks above already
                            // rejected changes to paid ones.
                            if (ss_empleado != n.SsEmpleado.GetValueOrDefault())
                            {
                                TiendaNegocio.NominaCN.Actualiza_Vencimiento(n.IdNomina.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Empleado, n.SsEmpleado.GetValueOrDefault());
                            }

                            if (ss_empresa != n.SsCargoEmpresa.GetValueOrDefault())
                            {
                                TiendaNegocio.NominaCN.Actualiza_Vencimiento(n.IdNomina.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Empresa, n.SsCargoEmpresa.GetValueOrDefault());
                            }

                            if (ss_autonomo != n.SsAutonomo.GetValueOrDefault())
                            {
                                TiendaNegocio.NominaCN.Actualiza_Vencimiento(n.IdNomina.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Autonomo, n.SsAutonomo.GetValueOrDefault());
                            }
                            if (irpf_ss != n.RetribucionIrpfEmp.GetValueOrDefault())
                            {
                                TiendaNegocio.NominaCN.Actualiza_Vencimiento(n.IdNomina.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.Irpf, n.RetribucionIrpfEmp.GetValueOrDefault());
                            }
                            if (especie1 != n.Especie1.GetValueOrDefault())
                            {
                                TiendaNegocio.NominaCN.Actualiza_Vencimiento(n.IdNomina.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.Especie_1, n.Especie1.GetValueOrDefault());
                            }
                            if (especie2 != n.Especie2.GetValueOrDefault())
                            {
                                TiendaNegocio.NominaCN.Actualiza_Vencimiento(n.IdNomina.GetValueOrDefault(), TiendaComun.Enumerados.Tipos_Vencimientos.Especie_2, n.Especie2.GetValueOrDefault());
                            }
                        }

                        // Runs after both the new and the edit path, with the payslip's employee,
                        // date and key.
                        TiendaNegocio.NominaCN.insertar_mano_obra_pendiente(n.EmpleadoNominaFk.GetValueOrDefault(), n.FechaNomina.GetValueOrDefault(), n.IdNomina.GetValueOrDefault());

                        // After the first save the form switches to edit mode on the new key and
                        // reloads, which also takes fresh snapshots for the next save.
                        if (modo_nuevo)
                        {
                            modo_nuevo = false;
                            this.nomina_id = n.IdNomina.GetValueOrDefault();
                            if (mostrar_vencimientos)
                            {
                                frmListaVencimientosNomina frm = new frmListaVencimientosNomina(n.IdNomina.GetValueOrDefault());
                                frm.ShowDialog();
                                frm.Dispose();
                            }
                            edtfecha.Focus();
                            FrmNomina_Load(sender, new EventArgs());
                        }
                        else
                        {
                            // An edited payslip reloads only if vencimientos were generated;
                            // otherwise it shows the success message and keeps its current row and
                            // snapshots.
                            if (mostrar_vencimientos)
                            {
                                frmListaVencimientosNomina frm = new frmListaVencimientosNomina(n.IdNomina.GetValueOrDefault());
                                frm.ShowDialog();
                                frm.Dispose();
                                edtfecha.Focus();
                                FrmNomina_Load(sender, new EventArgs());
                            }

                            MessageBox.Show("Guardado Con Exito");
                           

                        }
                    }
        }

        /// <summary>
        /// Deletes the payslip after confirmation. Any paid vencimiento blocks the deletion.
        /// Otherwise all its vencimientos are deleted, the department link is removed, each labour
        /// charge linked to it is reset and deleted, and the payslip row is deleted. The form
        /// closes on success and on error.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro de eliminar la nómina","Eliminar Nómina",MessageBoxButtons.YesNo)==DialogResult.No)
                return;

            BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
            BusinessObjects.ErpVencimientosNominaCollection col = new ErpVencimientosNominaCollection();
            // IdNomina.Value is read without a check. The delete button is disabled in new mode by
            // habilita_modo_nuevo, so a loaded payslip with a key is expected here.
            col.Query.Where(col.Query.NominaFk == n.IdNomina.Value & col.Query.Pagado == true);
            if (col.Query.Load())
            {
                MessageBox.Show("La nómina que intenta eliminar tiene vencimientos asociados con marca de pagado, debe revisarlos y eliminarlos manualmente antes de eliminar la nómina");
                return;
            }
            else
            {
                // QueryReset drops the Pagado filter so the second query loads every vencimiento
                // of the payslip.
                col.QueryReset();
                col.Query.Where(col.Query.NominaFk == n.IdNomina.Value);
                if (col.Query.Load())
                {
                    // The vencimientos are deleted before the try block, so an exception after
                    // this point leaves the payslip without them.
                    col.MarkAllAsDeleted();
                    col.Save();
                }
                try
                {
                    TiendaNegocio.NominaCN.enganche_departamentos_elimina(n);

                    BusinessObjects.ErpObrCargosManoObraCollection m = new ErpObrCargosManoObraCollection();
                    m.Query.Where(m.Query.NominaFk == n.IdNomina.GetValueOrDefault());
                    if (m.Query.Load())
                    {
                        foreach (BusinessObjects.ErpObrCargosManoObra mano in m)
                        {
                            // Each labour charge is reset in the labour master and in the planned
                            // labour before it is marked for deletion; m.Save then writes all the
                            // deletions together.
                            TiendaNegocio.CargoObraCN.reinicia_maestro_mano_obra(mano.Id.GetValueOrDefault());
                            TiendaNegocio.CargoObraCN.reinicia_previsto_mano_obra(mano.Id.GetValueOrDefault());
                            mano.MarkAsDeleted();
                        }
                        m.Save();

                    }
                    n.MarkAsDeleted();
                    erpNominaCollection1.Save();
                    this.Close();
                   
                }
                catch (Exception ex) {
                    // Any exception shows its message and still closes the form, dropping the
                    // unsaved state.
                    MessageBox.Show("Error imposible eliminar la nomina, descripción del error:, " + ex.Message+". Consulte con su administrador");
                    this.Close();
                }


            }





        }

        /// <summary>
        /// Opens document management for this payslip, titled with its key and the employee name,
        /// filed under type "NOMINA" and the payslip key.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpNomina nom = (BusinessObjects.ErpNomina)bindingSource1.Current;
            galriVik.Genericas.frmGestionDocumental fgd = new galriVik.Genericas.frmGestionDocumental("Documentos de Nómina :" + nom.IdNomina.GetValueOrDefault().ToString() + ", " + this.nomempleado.Text.Trim(), "NOMINA", nom.IdNomina.GetValueOrDefault());
            fgd.ShowDialog();
            fgd.Dispose();
        }

        /// <summary>
        /// Search action (toolbar button or the tbusca key). It opens the selector that matches the
        /// focused field: payment conditions, the current employee's banks, or employees. The
        /// chosen code is written into the field and its validation handler is called as if the
        /// user had typed it.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "editcodfpago":
                    string codigoSeleccionado = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CondicionesPago);
                    if (codigoSeleccionado != "")
                    {
                        this.editcodfpago.Text = codigoSeleccionado;
                        editcodfpago_Validating(this.editcodfpago, new System.ComponentModel.CancelEventArgs());
                    }
                    break;
                case "edtbanco":
                    if (edtcodemp.Text.Trim() != "")
                    {
                        string codigoSeleccion = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosEmpleados,Convert.ToString(TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(int.Parse(edtcodemp.Text.Trim()))),false,false,false);
                        // Same as codigoSeleccion != null && codigoSeleccion.Trim() != "": a
                        // cancelled or empty selection is ignored.
                        if(codigoSeleccion!=null?codigoSeleccion.Trim() != "":false)
                        {
                            this.edtbanco.Text = codigoSeleccion;
                            edtbanco_Validating(this, new System.ComponentModel.CancelEventArgs());
                        }
                    }
                    break;
            }

            // The employee case tests the parent's name, so it fires when the focused control sits
            // inside edtcodemp. This check runs after the switch, not as one of its cases.
            if(ActiveControl.Parent.Name=="edtcodemp")
            {
                string codigoSel = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
                if (codigoSel != "")
                {
                    this.edtcodemp.Text = codigoSel;
                    edtcodemp_Validating(sender, new System.ComponentModel.CancelEventArgs());
                }
            }
        }

        /// <summary>
        /// Picks an employee with the selector and validates it at once. An empty selection leaves
        /// the field unchanged.
        /// </summary>
        private void edtcodemp_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string codigoSel = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
            if (codigoSel != "")
            {
                this.edtcodemp.Text = codigoSel;
                edtcodemp_Validating(sender, new System.ComponentModel.CancelEventArgs());
            }
        }

        private void editcodfpago_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks a payment condition with the selector and validates it at once, which fills the
        /// description.
        /// </summary>
        private void editcodfpago_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string codigoSeleccionado = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CondicionesPago);
            if (codigoSeleccionado != "")
            {
                this.editcodfpago.Text = codigoSeleccionado;
                editcodfpago_Validating(this.editcodfpago, new System.ComponentModel.CancelEventArgs());
            }
        }

        private void edtbanco_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Form keyboard shortcuts. tbusca runs the search, Escape closes, Enter and Down call
        /// mcontrol(1), Up calls mcontrol(-1) when a control is focused, and tnuevo starts a new
        /// payslip only when the new button is enabled. Ctrl+R shows or hides the employee reload
        /// link.
        /// </summary>
        private void FrmNomina_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (this.ActiveControl != null)
                {
                    e.Handled = true;
                    if (e.KeyCode == Keys.Up)
                        mcontrol(-1);
                    else
                        mcontrol(1);
                }
            }

            if (e.KeyCode == TiendaComun.KeyData.tnuevo && btnnuevo.Enabled == true)
            {
                e.Handled = true;
                btnnuevo_Click(sender, new EventArgs());
            }

        
            if (e.Control && e.KeyCode == Keys.R)
            {
                linkLabelrecarga.Visible = !linkLabelrecarga.Visible;
            }
        }

        /// <summary>
        /// Bank selector for the button on the bank field. It is limited to the banks of the
        /// employee whose code is entered, and nothing opens while no code is entered.
        /// </summary>
        private void edtbanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (edtcodemp.Text.Trim() != "")
            {
                string codigoSeleccion = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosEmpleados, Convert.ToString(TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(int.Parse(edtcodemp.Text.Trim()))), false, false, false);
                if (codigoSeleccion != null && codigoSeleccion.Trim() != "")
                {
                    this.edtbanco.Text = codigoSeleccion;
                    edtbanco_Validating(this, new System.ComponentModel.CancelEventArgs());
                }
            }
        }

        /// <summary>
        /// Opens the payslip selector. A choice other than -1 switches to edit mode and reloads the
        /// form on the chosen key. The seleccionado field is read after Dispose.
        /// </summary>
        private void edtnumnomina_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            frmSeleccionaNominas ss = new frmSeleccionaNominas();
            ss.ShowDialog();
            ss.Dispose();
            if (ss.seleccionado != -1)
            {
                modo_nuevo = false;
                this.nomina_id = ss.seleccionado;
                edtfecha.Focus();
                FrmNomina_Load(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Shows the vencimientos of the current payslip, then reloads the form so changes made
        /// there, such as payments, show in the pending amount.
        /// </summary>
        private void btncontrato_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
            frmListaVencimientosNomina frm = new frmListaVencimientosNomina(n.IdNomina.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();
            edtfecha.Focus();
            FrmNomina_Load(sender, new EventArgs());
        }

        /// <summary>
        /// The TPV setup counts as valid only when the current cash register is neither empty nor
        /// "0"; otherwise it tells the user to set it.
        /// </summary>
        private bool configuracionValida()
        {
            bool valido=true;
            if(TiendaComun.UsuarioData.Caja=="" || TiendaComun.UsuarioData.Caja=="0")
            {
                 MessageBox.Show("Especifique la Caja Actual en la configuración del TPV","TPV",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                 valido=false;
            }

            return valido;
        }

        /// <summary>
        /// Checks a cashier code. An empty code or an unknown dependiente fails. When the company
        /// does not enforce cashier control, a found dependiente passes with no password. Otherwise
        /// the password must match; a cancelled prompt fails, and the loop compares at most twice
        /// (i = 1 and 2) before giving up.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool valido = true;
            bool correcto = false;
            int i = 1;
            if (cod == "") return false;
            else
            {
                BusinessObjects.ErpDependientes dep = new ErpDependientes();
                dep.Query.Where(dep.Query.Codigo == int.Parse(cod));
                if (dep.Query.Load())
                {
                    if (TiendaNegocio.EmpresaCN.EmpresaControlDep(TiendaComun.EmpresaData.Empresa))
                    {
                        string contraseña = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                        if (contraseña != null)
                        {
                            while (correcto == false && i < 3)
                            {
                                if (TiendaNegocio.DependientesCN.Comprueba_Pass(dep.Password, contraseña))
                                {
                                    correcto = true;
                                    valido = true;
                                }
                                else
                                {
                                    MessageBox.Show("La contraseña no es correcta");
                                    contraseña = galriVik.Genericas.InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                                }
                                i++;
                            }
                            if (!correcto)
                                valido = false;

                        }
                        else
                            valido = false;
                    }
                    else
                        valido = true;
                }
                else
                    valido = false;

                return valido;
            }
        }

        /// <summary>
        /// Pays the payslip at the point of sale. The payment is refused while unpaid type 0
        /// vencimientos exist, or when the absolute amount paid equals the absolute net + advances.
        /// Before it proceeds, the TPV setup must be valid and a cashier must pass the password
        /// check; the payslip is then saved and the movement form opens for it.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpVencimientosNominaCollection col = new ErpVencimientosNominaCollection();

            BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
            col.Query.Where(col.Query.NominaFk == n.IdNomina.GetValueOrDefault() & col.Query.Pagado == false & col.Query.TipoVenci == 0);
            if (!col.Query.Load())
            {
                // For example net 1055 and advances 200 with 1255 already paid count as fully
                // paid, and the payment is refused.
                if (Math.Abs(TiendaNegocio.NominaCN.Obtener_importe_pagado(n.IdNomina.GetValueOrDefault())) != Math.Abs(n.LiquidoAPagar.GetValueOrDefault() + n.Anticipos.GetValueOrDefault()))
                {
                    bool permiso = configuracionValida();
                    bool rrr = false;
                    // Repeats until the setup is valid or the user declines. Declining sets rrr,
                    // which skips the payment without a message.
                    while (!permiso)
                    {
                        if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            galriVik.Administracion.frmDatosUsuario frm = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                            frm.ShowDialog();
                            frm.Dispose();
                            permiso = configuracionValida();
                            rrr = false;
                            this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        }
                        else
                        {
                            permiso = true;
                            rrr = true;
                            this.Cursor = System.Windows.Forms.Cursors.Arrow;

                        }
                    }

                    if (permiso && rrr == false)
                    {
                        string CodCaja = "";
                        BusinessObjects.ErpDependientes dep = new ErpDependientes();
                        dep.Query.Where(dep.Query.Codigo == mainSGI.DependActual);

                        // If the logged-in dependiente is a cashier, only that dependiente's
                        // password is asked. Otherwise a cashier must be picked with the selector.
                        if (dep.Query.Load() && dep.EsCajero.GetValueOrDefault())
                        {
                            CodCaja = mainSGI.DependActual.ToString();
                            if (!Comprueba_Pass(CodCaja))
                            { return; }
                        }
                        else
                        {
                            CodCaja = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, CodCaja, true, false, true);
                            if (!Comprueba_Pass(CodCaja))
                            { CodCaja = ""; }
                            // A failed first pick empties CodCaja and forces another pick. In the
                            // loop a failed password returns at once, so the loop ends only after
                            // a successful check.
                            while (CodCaja == "")
                            {
                                this.Tecla = true;
                                mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, false);
                                CodCaja = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Cajeros, false, false);
                                if (!Comprueba_Pass(CodCaja))
                                { return; }
                            }
                        }

                        // The payslip is saved with guarda_todo before the movement is made. A
                        // failed check returns false and nothing is paid.
                        if (guarda_todo())
                        {

                            // The cash register id comes from the TPV setup, which
                            // configuracionValida has already ensured is neither empty nor "0".
                            int idcaja= Convert.ToInt32(TiendaComun.UsuarioData.Caja);

                            galriVik.TPV.frmGenMovimiento frmmov = new galriVik.TPV.frmGenMovimiento(CodCaja, idcaja, true, true, false, n.IdNomina.GetValueOrDefault(), false);
                            frmmov.ShowDialog();
                            frmmov.Dispose();
                            edtfecha.Focus();
                            FrmNomina_Load(this, new EventArgs());
                        }
                    }
                }
                else
                    MessageBox.Show("Imposible Realizar Operación, la Nómina está pagada");
            }
            else
                MessageBox.Show("Imposible Realizar Opercación, la Nómina tiene Vencimientos Generados Sin Pagar.");
        }

        /// <summary>
        /// Saves the payslip and its department split without any of the vencimiento checks or
        /// generation in btnguarda_Click. It returns false when validation fails or the employee or
        /// payment code is empty, and true after saving.
        /// </summary>
        bool guarda_todo()
        {
            bool retorno = true;
            if (!Validate())
                return false;

                if (edtcodemp.Text.Trim() == "")
                {
                    MessageBox.Show("Empleado no puede estar vacío");
                    return false;
                }
                else
                    if (editcodfpago.Text.Trim() == "")
                    {
                        MessageBox.Show("La forma de pago de la nómina tiene que estar rellena");
                        return false;
                    }
                    else
                    {
                        BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
                        n.EmpleadoNominaFk = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(int.Parse(edtcodemp.Text.Trim()));
                        n.EmpleadoModificaFk = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(int.Parse(TiendaNegocio.UsuarioCN.CajeroToCodigo(UsuarioData.Id_Usuario)));
                        n.FormaPago = TiendaNegocio.CondPagoCN.Devuelve_Id(editcodfpago.Text.Trim());
                        this.erpNominaCollection1.Save();
                        TiendaNegocio.NominaCN.enganche_departamentos(n,departamentos);

                        return retorno;
                    }
        }

        /// <summary>
        /// Each amount editor reruns calcula_detalle_nomina after its value is validated, so net
        /// pay and company SS follow every edit.
        /// </summary>
        private void BI1_Validated(object sender, EventArgs e)
        {
            calcula_detalle_nomina();
        }

        private void BI2_Validated(object sender, EventArgs e)
        {
            calcula_detalle_nomina();
        }

        private void BI3_Validated(object sender, EventArgs e)
        {
            calcula_detalle_nomina();
        }

        private void labelNorenova_Click(object sender, EventArgs e)
        {

        }

        private void textEdit5_Validated(object sender, EventArgs e)
        {
            calcula_detalle_nomina();
        }

        /// <summary>
        /// Returns true only when the snapshot importe differs from the current amount of type Tipo
        /// and that type's vencimiento is marked paid. Equal amounts, a type the switch does not
        /// handle, or no vencimiento all give false. Current amounts are read with .Value, so they
        /// must not be null.
        /// </summary>
        bool diferencia_vencimiento_y_cobrado(decimal importe,BusinessObjects.ErpNomina select,TiendaComun.Enumerados.Tipos_Vencimientos Tipo)
        {
            bool cobrado=false;
            switch (Tipo)
            {
                case TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Empleado:
                    if (importe != select.SsEmpleado.Value)
                    {
                        cobrado = Vencimiento_Cobrado(select.IdNomina.Value, Tipo);
                    }
                    break;
                case TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Empresa:
                    if (importe != select.SsCargoEmpresa.Value)
                    {
                        cobrado = Vencimiento_Cobrado(select.IdNomina.Value, Tipo);
                    }
                    break;

                case TiendaComun.Enumerados.Tipos_Vencimientos.Seg_Social_Autonomo:
                    if (importe != select.SsAutonomo.Value)
                    {
                        cobrado = Vencimiento_Cobrado(select.IdNomina.Value, Tipo);

                    }
                    break;
                case TiendaComun.Enumerados.Tipos_Vencimientos.Irpf:
                    if (importe!=select.RetribucionIrpfEmp.Value)
                    {
                        cobrado = Vencimiento_Cobrado(select.IdNomina.Value, Tipo);

                    }
                    break;
                case TiendaComun.Enumerados.Tipos_Vencimientos.Especie_1:
                    if(importe!=select.Especie1.Value)
                    {
                        cobrado = Vencimiento_Cobrado(select.IdNomina.Value, Tipo);
                    } 
                    break;
                case TiendaComun.Enumerados.Tipos_Vencimientos.Especie_2:
                      if(importe!=select.Especie2.Value)
                    {
                        cobrado = Vencimiento_Cobrado(select.IdNomina.Value, Tipo);
                    }
                    break;
            }

            return cobrado;
        }

        /// <summary>
        /// Loads the vencimiento of type Tipo for the payslip and returns its Pagado flag. With no
        /// such row it returns false. If several rows match, the entity holds the first one loaded.
        /// </summary>
        bool Vencimiento_Cobrado(int id_nomina, TiendaComun.Enumerados.Tipos_Vencimientos Tipo)
        {
            bool cobrado=false;
            BusinessObjects.ErpVencimientosNomina venci= new ErpVencimientosNomina();
            venci.Query.Where(venci.Query.TipoVenci ==(int)Tipo & venci.Query.NominaFk==id_nomina);
            if(venci.Query.Load())
            {
                cobrado = venci.Pagado.Value;
            }
            return cobrado;
        }

        private void textEdit2_Validated(object sender, EventArgs e)
        {
            calcula_detalle_nomina();
        }

        /// <summary>
        /// Writes the chosen series code into the field. The check and the copy to the record
        /// happen in edtserie_Validated.
        /// </summary>
        private void edtserie_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.edtserie.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
        }

        /// <summary>
        /// Validated cannot cancel, so an unknown series only shows a message and selects the text.
        /// A known one is rewritten with the stored code and assigned to the record. An empty field
        /// sets Serie to null.
        /// </summary>
        private void edtserie_Validated(object sender, EventArgs e)
        {
            if (this.edtserie.Text.Trim() != "")
            {
                // ExisteSerie returning 0 is what this handler treats as a missing series.
                if(TiendaNegocio.SeriesCN.ExisteSerie(this.edtserie.Text)==0)
                {
                   MessageBox.Show("La Serie seleccionada no existe");
                   this.edtserie.SelectAll();
                   this.edtserie.Focus();
                    
                }
                else
                {
                    BusinessObjects.ErpSeries s=new ErpSeries();
                    s.Query.Where(s.Query.SerieCodigo==this.edtserie.Text);
                        if(s.Query.Load())
                            {
                                this.edtserie.Text=s.SerieCodigo;
                                 BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
                                 n.Serie = s.SerieCodigo;
                            }
                }
            }
            else
            {
                BusinessObjects.ErpNomina n = (BusinessObjects.ErpNomina)bindingSource1.Current;
                n.Serie = null;
            }
        }

        /// <summary>
        /// Opens the department split dialog for the current payslip with the current split. Only
        /// OK replaces departamentos; the new split is written by the next save.
        /// </summary>
        private void linkLabelAsignaciondepartamentos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BusinessObjects.ErpNomina erp = (BusinessObjects.ErpNomina)bindingSource1.Current;

            galriVik.Nominas.frmmultiplesdepartamentosNomina frm = new frmmultiplesdepartamentosNomina(erp,this.departamentos);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.departamentos = frm.departamentos_finales;
            }
            frm.Dispose();
        }

        private void textEdit2_Validated_1(object sender, EventArgs e)
        {
            calcula_detalle_nomina();
        }

        private void textEdit4_Validated(object sender, EventArgs e)
        {
            calcula_detalle_nomina();
        }

        /// <summary>
        /// Owns the components created with it (the binding source); Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their data bindings. Most payslip fields bind to bindingSource1
        /// by property name. Employee name, department, work site, bank name, account, payment code
        /// and description, and the pending amount are unbound and filled by code. Net, company SS,
        /// advances and pending are disabled because they are computed. Validated and Validating
        /// handlers connect the amount editors to calcula_detalle_nomina.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label producto_codproveedorLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label recibo_formapago_fkLabel;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNomina));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.editobra = new System.Windows.Forms.TextBox();
            this.editdepar = new System.Windows.Forms.TextBox();
            this.comboBoxTiposs = new System.Windows.Forms.ComboBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpNominaCollection1 = new BusinessObjects.ErpNominaCollection();
            this.edtsst = new System.Windows.Forms.TextBox();
            this.edicategoria = new System.Windows.Forms.TextBox();
            this.edtdomicilio = new System.Windows.Forms.TextBox();
            this.nomempleado = new System.Windows.Forms.TextBox();
            this.edtcodemp = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.editautonomo = new DevExpress.XtraEditors.TextEdit();
            this.edtembargos = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.editpenpago = new DevExpress.XtraEditors.TextEdit();
            this.tObs = new System.Windows.Forms.TextBox();
            this.labelNorenova = new System.Windows.Forms.Label();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.edtindennizacion = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.editanticipo = new DevExpress.XtraEditors.TextEdit();
            this.BI1 = new DevExpress.XtraEditors.TextEdit();
            this.BI2 = new DevExpress.XtraEditors.TextEdit();
            this.BI3 = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editdesfpago = new DevExpress.XtraEditors.TextEdit();
            this.recibo_formapago_fkComboBox = new System.Windows.Forms.ComboBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.editcodfpago = new DevExpress.XtraEditors.ButtonEdit();
            this.edtbanco = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnombrebanco = new DevExpress.XtraEditors.TextEdit();
            this.edtcuenta = new DevExpress.XtraEditors.TextEdit();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnnuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
            this.btncliente = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnsalir = new System.Windows.Forms.ToolStripButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtnumnomina = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelrecarga = new System.Windows.Forms.LinkLabel();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtserie = new DevExpress.XtraEditors.ButtonEdit();
            this.linkLabelAsignaciondepartamentos = new System.Windows.Forms.LinkLabel();
            producto_codproveedorLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            recibo_formapago_fkLabel = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodemp.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editautonomo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtembargos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpenpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtindennizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editanticipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI3.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombrebanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcuenta.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumnomina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.linkLabelAsignaciondepartamentos);
            this.gradientPanel1.Controls.Add(this.edtserie);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.linkLabelrecarga);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.edtnumnomina);
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.groupBox3);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 621);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtnumnomina, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.linkLabelrecarga, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtserie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.linkLabelAsignaciondepartamentos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Nómina Empleado";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 621);
            // 
            // producto_codproveedorLabel
            // 
            producto_codproveedorLabel.AutoSize = true;
            producto_codproveedorLabel.Location = new System.Drawing.Point(19, 23);
            producto_codproveedorLabel.Name = "producto_codproveedorLabel";
            producto_codproveedorLabel.Size = new System.Drawing.Size(57, 13);
            producto_codproveedorLabel.TabIndex = 38;
            producto_codproveedorLabel.Text = "Empleado:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(206, 54);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(208, 13);
            label1.TabIndex = 85;
            label1.Text = "Número de Afiliación a la seguridad Social:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(459, 23);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(51, 13);
            label2.TabIndex = 86;
            label2.Text = "Domicilio:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(19, 54);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(58, 13);
            label3.TabIndex = 88;
            label3.Text = "Categoria:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.ForeColor = System.Drawing.SystemColors.ControlText;
            label29.Location = new System.Drawing.Point(536, 54);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(219, 13);
            label29.TabIndex = 130;
            label29.Text = "Número Afiliación Seguridad Social Empresa:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(11, 27);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(139, 13);
            label4.TabIndex = 39;
            label4.Text = "Retrib. Bruta (Devengado):";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(53, 53);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(91, 13);
            label5.TabIndex = 40;
            label5.Text = "Retribución IRPF:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(11, 79);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(133, 13);
            label6.TabIndex = 41;
            label6.Text = "Retribución S.S Empleado:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(63, 131);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(77, 13);
            label7.TabIndex = 42;
            label7.Text = "Indennización:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(86, 105);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(54, 13);
            label8.TabIndex = 44;
            label8.Text = "Anticipos:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(389, 110);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(92, 13);
            label9.TabIndex = 46;
            label9.Text = "Liquido A Percibir:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(354, 141);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(123, 13);
            label10.TabIndex = 49;
            label10.Text = "Costo S.Social Empresa:";
            label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(35, 183);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(109, 13);
            label11.TabIndex = 50;
            label11.Text = "Coste de la Empresa:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(653, 28);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(82, 13);
            label13.TabIndex = 120;
            label13.Text = "Observaciones:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(31, 71);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(196, 13);
            label14.TabIndex = 94;
            label14.Text = "Banco del Empleado para Transferencia";
            // 
            // recibo_formapago_fkLabel
            // 
            recibo_formapago_fkLabel.AutoSize = true;
            recibo_formapago_fkLabel.Location = new System.Drawing.Point(446, 20);
            recibo_formapago_fkLabel.Name = "recibo_formapago_fkLabel";
            recibo_formapago_fkLabel.Size = new System.Drawing.Size(153, 13);
            recibo_formapago_fkLabel.TabIndex = 183;
            recibo_formapago_fkLabel.Text = "Tipo Movimiento Pago Nómina:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(413, 167);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(64, 13);
            label15.TabIndex = 121;
            label15.Text = "Pdte. Pago:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(31, 86);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(44, 13);
            label12.TabIndex = 132;
            label12.Text = "Depart:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(79, 157);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(58, 13);
            label17.TabIndex = 124;
            label17.Text = "Embargos:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(344, 27);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(136, 13);
            label18.TabIndex = 126;
            label18.Text = "Retribución S.S Autónomo:";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(466, 86);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(35, 13);
            label19.TabIndex = 133;
            label19.Text = "Obra:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(367, 53);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(113, 13);
            label20.TabIndex = 128;
            label20.Text = "Conceptos  Especie 1:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(370, 79);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(110, 13);
            label21.TabIndex = 130;
            label21.Text = "Conceptos Especie 2:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.editobra);
            this.groupBox2.Controls.Add(label19);
            this.groupBox2.Controls.Add(label12);
            this.groupBox2.Controls.Add(this.editdepar);
            this.groupBox2.Controls.Add(this.comboBoxTiposs);
            this.groupBox2.Controls.Add(label29);
            this.groupBox2.Controls.Add(this.edtsst);
            this.groupBox2.Controls.Add(this.edicategoria);
            this.groupBox2.Controls.Add(label3);
            this.groupBox2.Controls.Add(this.edtdomicilio);
            this.groupBox2.Controls.Add(label2);
            this.groupBox2.Controls.Add(label1);
            this.groupBox2.Controls.Add(this.nomempleado);
            this.groupBox2.Controls.Add(producto_codproveedorLabel);
            this.groupBox2.Controls.Add(this.edtcodemp);
            this.groupBox2.Location = new System.Drawing.Point(26, 82);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(969, 110);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos Empleado";
            // 
            // editobra
            // 
            this.editobra.Location = new System.Drawing.Point(507, 83);
            this.editobra.Name = "editobra";
            this.editobra.Size = new System.Drawing.Size(371, 21);
            this.editobra.TabIndex = 134;
            this.editobra.TabStop = false;
            this.editobra.Tag = "I";
            // 
            // editdepar
            // 
            this.editdepar.Location = new System.Drawing.Point(82, 83);
            this.editdepar.Name = "editdepar";
            this.editdepar.Size = new System.Drawing.Size(371, 21);
            this.editdepar.TabIndex = 131;
            this.editdepar.TabStop = false;
            this.editdepar.Tag = "I";
            // 
            // comboBoxTiposs
            // 
            this.comboBoxTiposs.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "NumAfiliacionSsempFk", true));
            this.comboBoxTiposs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTiposs.Enabled = false;
            this.comboBoxTiposs.FormattingEnabled = true;
            this.comboBoxTiposs.Location = new System.Drawing.Point(761, 51);
            this.comboBoxTiposs.Name = "comboBoxTiposs";
            this.comboBoxTiposs.Size = new System.Drawing.Size(119, 21);
            this.comboBoxTiposs.TabIndex = 8;
            this.comboBoxTiposs.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpNominaCollection1;
            // 
            // erpNominaCollection1
            // 
            this.erpNominaCollection1.AllowDelete = true;
            this.erpNominaCollection1.AllowEdit = true;
            this.erpNominaCollection1.AllowNew = true;
            this.erpNominaCollection1.EnableHierarchicalBinding = true;
            this.erpNominaCollection1.Filter = "";
            this.erpNominaCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpNominaCollection1.Sort = "";
            // 
            // edtsst
            // 
            this.edtsst.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NumAfiliacionSstrab", true));
            this.edtsst.Location = new System.Drawing.Point(420, 51);
            this.edtsst.Name = "edtsst";
            this.edtsst.Size = new System.Drawing.Size(110, 21);
            this.edtsst.TabIndex = 7;
            this.edtsst.TabStop = false;
            this.edtsst.Tag = "I";
            // 
            // edicategoria
            // 
            this.edicategoria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Categoria", true));
            this.edicategoria.Location = new System.Drawing.Point(82, 51);
            this.edicategoria.Name = "edicategoria";
            this.edicategoria.Size = new System.Drawing.Size(118, 21);
            this.edicategoria.TabIndex = 6;
            this.edicategoria.TabStop = false;
            this.edicategoria.Tag = "I";
            // 
            // edtdomicilio
            // 
            this.edtdomicilio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Domicilio", true));
            this.edtdomicilio.Location = new System.Drawing.Point(516, 20);
            this.edtdomicilio.Name = "edtdomicilio";
            this.edtdomicilio.Size = new System.Drawing.Size(365, 21);
            this.edtdomicilio.TabIndex = 5;
            this.edtdomicilio.TabStop = false;
            this.edtdomicilio.Tag = "I";
            // 
            // nomempleado
            // 
            this.nomempleado.Location = new System.Drawing.Point(171, 20);
            this.nomempleado.Name = "nomempleado";
            this.nomempleado.Size = new System.Drawing.Size(282, 21);
            this.nomempleado.TabIndex = 4;
            this.nomempleado.TabStop = false;
            this.nomempleado.Tag = "I";
            // 
            // edtcodemp
            // 
            this.edtcodemp.Location = new System.Drawing.Point(82, 20);
            this.edtcodemp.Name = "edtcodemp";
            this.edtcodemp.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtcodemp.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtcodemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodemp.Size = new System.Drawing.Size(83, 20);
            this.edtcodemp.TabIndex = 3;
            this.edtcodemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodemp_ButtonClick);
            this.edtcodemp.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodemp_Validating);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(label21);
            this.groupBox3.Controls.Add(this.textEdit4);
            this.groupBox3.Controls.Add(label20);
            this.groupBox3.Controls.Add(this.textEdit2);
            this.groupBox3.Controls.Add(label18);
            this.groupBox3.Controls.Add(this.editautonomo);
            this.groupBox3.Controls.Add(this.edtembargos);
            this.groupBox3.Controls.Add(label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textEdit1);
            this.groupBox3.Controls.Add(this.editpenpago);
            this.groupBox3.Controls.Add(label15);
            this.groupBox3.Controls.Add(label13);
            this.groupBox3.Controls.Add(this.tObs);
            this.groupBox3.Controls.Add(this.labelNorenova);
            this.groupBox3.Controls.Add(this.textEdit5);
            this.groupBox3.Controls.Add(label11);
            this.groupBox3.Controls.Add(label10);
            this.groupBox3.Controls.Add(this.edtindennizacion);
            this.groupBox3.Controls.Add(this.textEdit3);
            this.groupBox3.Controls.Add(label9);
            this.groupBox3.Controls.Add(this.editanticipo);
            this.groupBox3.Controls.Add(label8);
            this.groupBox3.Controls.Add(label7);
            this.groupBox3.Controls.Add(label6);
            this.groupBox3.Controls.Add(label5);
            this.groupBox3.Controls.Add(label4);
            this.groupBox3.Controls.Add(this.BI1);
            this.groupBox3.Controls.Add(this.BI2);
            this.groupBox3.Controls.Add(this.BI3);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Location = new System.Drawing.Point(26, 198);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(969, 241);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Resumen Nómina";
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Especie2", true));
            this.textEdit4.EditValue = "0,00 €";
            this.textEdit4.Location = new System.Drawing.Point(487, 76);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit4.Properties.Mask.EditMask = "c2";
            this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit4.Size = new System.Drawing.Size(136, 20);
            this.textEdit4.TabIndex = 10;
            this.textEdit4.Validated += new System.EventHandler(this.textEdit4_Validated);
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Especie1", true));
            this.textEdit2.EditValue = "0,00 €";
            this.textEdit2.Location = new System.Drawing.Point(486, 50);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit2.Properties.Mask.EditMask = "c2";
            this.textEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit2.Size = new System.Drawing.Size(136, 20);
            this.textEdit2.TabIndex = 9;
            this.textEdit2.Validated += new System.EventHandler(this.textEdit2_Validated_1);
            // 
            // editautonomo
            // 
            this.editautonomo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SsAutonomo", true));
            this.editautonomo.EditValue = "0,00 €";
            this.editautonomo.Location = new System.Drawing.Point(486, 24);
            this.editautonomo.Name = "editautonomo";
            this.editautonomo.Properties.Appearance.Options.UseTextOptions = true;
            this.editautonomo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editautonomo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editautonomo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editautonomo.Properties.Mask.EditMask = "c2";
            this.editautonomo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editautonomo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editautonomo.Size = new System.Drawing.Size(136, 20);
            this.editautonomo.TabIndex = 8;
            this.editautonomo.Validated += new System.EventHandler(this.textEdit2_Validated);
            // 
            // edtembargos
            // 
            this.edtembargos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Embargos", true));
            this.edtembargos.EditValue = "0,00 €";
            this.edtembargos.Location = new System.Drawing.Point(150, 154);
            this.edtembargos.Name = "edtembargos";
            this.edtembargos.Properties.Appearance.Options.UseTextOptions = true;
            this.edtembargos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtembargos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtembargos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtembargos.Properties.Mask.EditMask = "c2";
            this.edtembargos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtembargos.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtembargos.Size = new System.Drawing.Size(149, 20);
            this.edtembargos.TabIndex = 6;
            this.edtembargos.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(514, 216);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(217, 13);
            this.label16.TabIndex = 122;
            this.label16.Text = "(2*)  ( Coste de la Empresa -  Retrib. Bruta)";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "SsCargoEmpresa", true));
            this.textEdit1.EditValue = "0,00 €";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(487, 138);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit1.Properties.Mask.EditMask = "c2";
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit1.Size = new System.Drawing.Size(136, 20);
            this.textEdit1.TabIndex = 12;
            this.textEdit1.TabStop = false;
            // 
            // editpenpago
            // 
            this.editpenpago.EditValue = "0,00 €";
            this.editpenpago.Enabled = false;
            this.editpenpago.Location = new System.Drawing.Point(486, 164);
            this.editpenpago.Name = "editpenpago";
            this.editpenpago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editpenpago.Properties.Appearance.Options.UseFont = true;
            this.editpenpago.Properties.Appearance.Options.UseTextOptions = true;
            this.editpenpago.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editpenpago.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.editpenpago.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editpenpago.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editpenpago.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editpenpago.Properties.AppearanceDisabled.Options.UseFont = true;
            this.editpenpago.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editpenpago.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpenpago.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editpenpago.Properties.Mask.EditMask = "c2";
            this.editpenpago.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editpenpago.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editpenpago.Size = new System.Drawing.Size(137, 20);
            this.editpenpago.TabIndex = 13;
            this.editpenpago.TabStop = false;
            // 
            // tObs
            // 
            this.tObs.BackColor = System.Drawing.SystemColors.Info;
            this.tObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.tObs.Location = new System.Drawing.Point(667, 53);
            this.tObs.MaxLength = 250;
            this.tObs.Multiline = true;
            this.tObs.Name = "tObs";
            this.tObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tObs.Size = new System.Drawing.Size(280, 131);
            this.tObs.TabIndex = 14;
            this.tObs.Tag = "M";
            // 
            // labelNorenova
            // 
            this.labelNorenova.AutoSize = true;
            this.labelNorenova.ForeColor = System.Drawing.Color.Red;
            this.labelNorenova.Location = new System.Drawing.Point(17, 216);
            this.labelNorenova.Name = "labelNorenova";
            this.labelNorenova.Size = new System.Drawing.Size(425, 13);
            this.labelNorenova.TabIndex = 117;
            this.labelNorenova.Text = "(1*)  (Retrib. Bruta  -  IRPF - S.S.E - Anticipos  -  Embargos - S.S.A -  ESPC1  -  ESPC2 )";
            this.labelNorenova.Click += new System.EventHandler(this.labelNorenova_Click);
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CosteEmpresa", true));
            this.textEdit5.EditValue = "0,00 €";
            this.textEdit5.Location = new System.Drawing.Point(150, 180);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit5.Properties.Mask.EditMask = "c2";
            this.textEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit5.Size = new System.Drawing.Size(149, 20);
            this.textEdit5.TabIndex = 7;
            this.textEdit5.Validated += new System.EventHandler(this.textEdit5_Validated);
            // 
            // edtindennizacion
            // 
            this.edtindennizacion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Indennizacion", true));
            this.edtindennizacion.EditValue = "0,00 €";
            this.edtindennizacion.Location = new System.Drawing.Point(150, 128);
            this.edtindennizacion.Name = "edtindennizacion";
            this.edtindennizacion.Properties.Appearance.Options.UseTextOptions = true;
            this.edtindennizacion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtindennizacion.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtindennizacion.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtindennizacion.Properties.Mask.EditMask = "c2";
            this.edtindennizacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtindennizacion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtindennizacion.Size = new System.Drawing.Size(149, 20);
            this.edtindennizacion.TabIndex = 5;
            this.edtindennizacion.TabStop = false;
            this.edtindennizacion.Validated += new System.EventHandler(this.edtliquidoapercibir_Validated);
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "LiquidoAPagar", true));
            this.textEdit3.EditValue = "0,00 €";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(487, 107);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEdit3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textEdit3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "c2";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit3.Size = new System.Drawing.Size(136, 20);
            this.textEdit3.TabIndex = 11;
            this.textEdit3.TabStop = false;
            // 
            // editanticipo
            // 
            this.editanticipo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Anticipos", true));
            this.editanticipo.EditValue = "0,00 €";
            this.editanticipo.Enabled = false;
            this.editanticipo.Location = new System.Drawing.Point(150, 102);
            this.editanticipo.Name = "editanticipo";
            this.editanticipo.Properties.Appearance.Options.UseTextOptions = true;
            this.editanticipo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editanticipo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.editanticipo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.editanticipo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editanticipo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editanticipo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editanticipo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editanticipo.Properties.Mask.EditMask = "c2";
            this.editanticipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editanticipo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editanticipo.Size = new System.Drawing.Size(149, 20);
            this.editanticipo.TabIndex = 4;
            this.editanticipo.Validating += new System.ComponentModel.CancelEventHandler(this.editanticipo_Validating);
            // 
            // BI1
            // 
            this.BI1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RetribucionBruta", true));
            this.BI1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BI1.Location = new System.Drawing.Point(150, 24);
            this.BI1.Name = "BI1";
            this.BI1.Properties.Appearance.Options.UseTextOptions = true;
            this.BI1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI1.Properties.DisplayFormat.FormatString = "C2";
            this.BI1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.EditFormat.FormatString = "C2";
            this.BI1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.Mask.EditMask = "c2";
            this.BI1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI1.Size = new System.Drawing.Size(149, 20);
            this.BI1.TabIndex = 1;
            this.BI1.Validated += new System.EventHandler(this.BI1_Validated);
            // 
            // BI2
            // 
            this.BI2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "RetribucionIrpfEmp", true));
            this.BI2.EditValue = "0,00 €";
            this.BI2.Location = new System.Drawing.Point(150, 50);
            this.BI2.Name = "BI2";
            this.BI2.Properties.Appearance.Options.UseTextOptions = true;
            this.BI2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI2.Properties.Mask.EditMask = "c2";
            this.BI2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI2.Size = new System.Drawing.Size(149, 20);
            this.BI2.TabIndex = 2;
            this.BI2.Validated += new System.EventHandler(this.BI2_Validated);
            // 
            // BI3
            // 
            this.BI3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SsEmpleado", true));
            this.BI3.EditValue = "0,00 €";
            this.BI3.Location = new System.Drawing.Point(150, 76);
            this.BI3.Name = "BI3";
            this.BI3.Properties.Appearance.Options.UseTextOptions = true;
            this.BI3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI3.Properties.Mask.EditMask = "c2";
            this.BI3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI3.Size = new System.Drawing.Size(149, 20);
            this.BI3.TabIndex = 3;
            this.BI3.Validated += new System.EventHandler(this.BI3_Validated);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(362, 110);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 132;
            this.label23.Text = "(1*) ";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(330, 141);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 13);
            this.label22.TabIndex = 131;
            this.label22.Text = "(2*) ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.editdesfpago);
            this.groupBox1.Controls.Add(recibo_formapago_fkLabel);
            this.groupBox1.Controls.Add(this.recibo_formapago_fkComboBox);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.editcodfpago);
            this.groupBox1.Controls.Add(this.edtbanco);
            this.groupBox1.Controls.Add(this.edtnombrebanco);
            this.groupBox1.Controls.Add(this.edtcuenta);
            this.groupBox1.Controls.Add(label14);
            this.groupBox1.Location = new System.Drawing.Point(26, 445);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(678, 130);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Método de Pago";
            // 
            // editdesfpago
            // 
            this.editdesfpago.Location = new System.Drawing.Point(102, 39);
            this.editdesfpago.Name = "editdesfpago";
            this.editdesfpago.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editdesfpago.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdesfpago.Properties.ReadOnly = true;
            this.editdesfpago.Size = new System.Drawing.Size(337, 20);
            this.editdesfpago.TabIndex = 2;
            this.editdesfpago.Tag = "I";
            // 
            // recibo_formapago_fkComboBox
            // 
            this.recibo_formapago_fkComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "TipoMovimiento", true));
            this.recibo_formapago_fkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recibo_formapago_fkComboBox.FormattingEnabled = true;
            this.recibo_formapago_fkComboBox.Location = new System.Drawing.Point(462, 39);
            this.recibo_formapago_fkComboBox.Name = "recibo_formapago_fkComboBox";
            this.recibo_formapago_fkComboBox.Size = new System.Drawing.Size(184, 21);
            this.recibo_formapago_fkComboBox.TabIndex = 3;
            this.recibo_formapago_fkComboBox.TabStop = false;
            this.recibo_formapago_fkComboBox.SelectedIndexChanged += new System.EventHandler(this.recibo_formapago_fkComboBox_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(22, 20);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(118, 13);
            this.labelControl11.TabIndex = 181;
            this.labelControl11.Text = "Forma de Pago Nomina:";
            // 
            // editcodfpago
            // 
            this.editcodfpago.Location = new System.Drawing.Point(42, 39);
            this.editcodfpago.Name = "editcodfpago";
            this.editcodfpago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.editcodfpago.Size = new System.Drawing.Size(54, 20);
            this.editcodfpago.TabIndex = 1;
            this.editcodfpago.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.editcodfpago_ButtonClick);
            this.editcodfpago.EditValueChanged += new System.EventHandler(this.editcodfpago_EditValueChanged);
            this.editcodfpago.Validating += new System.ComponentModel.CancelEventHandler(this.editcodfpago_Validating);
            // 
            // edtbanco
            // 
            this.edtbanco.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "BancoEmpFk", true));
            this.edtbanco.Location = new System.Drawing.Point(42, 96);
            this.edtbanco.Name = "edtbanco";
            this.edtbanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtbanco.Size = new System.Drawing.Size(54, 20);
            this.edtbanco.TabIndex = 4;
            this.edtbanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtbanco_ButtonClick);
            this.edtbanco.Click += new System.EventHandler(this.edtbanco_Click);
            this.edtbanco.Validating += new System.ComponentModel.CancelEventHandler(this.edtbanco_Validating);
            // 
            // edtnombrebanco
            // 
            this.edtnombrebanco.Location = new System.Drawing.Point(102, 96);
            this.edtnombrebanco.Name = "edtnombrebanco";
            this.edtnombrebanco.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtnombrebanco.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnombrebanco.Properties.ReadOnly = true;
            this.edtnombrebanco.Size = new System.Drawing.Size(220, 20);
            this.edtnombrebanco.TabIndex = 5;
            this.edtnombrebanco.Tag = "I";
            // 
            // edtcuenta
            // 
            this.edtcuenta.Location = new System.Drawing.Point(328, 96);
            this.edtcuenta.Name = "edtcuenta";
            this.edtcuenta.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtcuenta.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtcuenta.Properties.ReadOnly = true;
            this.edtcuenta.Size = new System.Drawing.Size(318, 20);
            this.edtcuenta.TabIndex = 6;
            this.edtcuenta.Tag = "I";
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnnuevo,
            this.toolStripSeparator4,
            this.btnguarda,
            this.btneliminar,
            this.toolStripSeparator5,
            this.btncontrato,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.btnGestDoc,
            this.btncliente,
            this.bBuscar,
            this.toolStripSeparator3,
            this.btnsalir});
            this.botonera.Location = new System.Drawing.Point(0, 582);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(1008, 39);
            this.botonera.TabIndex = 34;
            this.botonera.Text = "toolStrip1";
            // 
            // btnnuevo
            // 
            this.btnnuevo.Image = Resource22.bookmark_new;
            this.btnnuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnuevo.Name = "btnnuevo";
            this.btnnuevo.RightToLeftAutoMirrorImage = true;
            this.btnnuevo.Size = new System.Drawing.Size(99, 36);
            this.btnnuevo.Text = "F10 Nuevo";
            this.btnnuevo.ToolTipText = "F10";
            this.btnnuevo.Click += new System.EventHandler(this.btnnuevo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22.media_floppy;
            this.btnguarda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(131, 36);
            this.btnguarda.Text = "Guardar Nómina";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(132, 36);
            this.btneliminar.Text = "Eliminar Nómina";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // btncontrato
            // 
            this.btncontrato.Image = Resource32.accessories_text_editor;
            this.btncontrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(124, 36);
            this.btncontrato.Text = "Ir Vencimientos";
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(140, 36);
            this.toolStripButton2.Text = "Pagar Nómina (TPV)";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnGestDoc
            // 
            this.btnGestDoc.Image = Resource22.btnescaner;
            this.btnGestDoc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGestDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGestDoc.Name = "btnGestDoc";
            this.btnGestDoc.Size = new System.Drawing.Size(172, 36);
            this.btnGestDoc.Text = "Gest. Documentos Asoc.";
            this.btnGestDoc.Click += new System.EventHandler(this.btnGestDoc_Click);
            // 
            // btncliente
            // 
            this.btncliente.Image = Resource22.system_users;
            this.btncliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncliente.Name = "btncliente";
            this.btncliente.RightToLeftAutoMirrorImage = true;
            this.btncliente.Size = new System.Drawing.Size(136, 36);
            this.btncliente.Text = "F11 Ver Empleado";
            this.btncliente.Click += new System.EventHandler(this.btncliente_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(99, 36);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btnsalir
            // 
            this.btnsalir.Image = ((System.Drawing.Image)(resources.GetObject("btnsalir.Image")));
            this.btnsalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnsalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(65, 36);
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(11, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 13);
            this.labelControl4.TabIndex = 35;
            this.labelControl4.Text = "Nº Nómina:";
            // 
            // edtnumnomina
            // 
            this.edtnumnomina.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IdNomina", true));
            this.edtnumnomina.Location = new System.Drawing.Point(86, 47);
            this.edtnumnomina.Name = "edtnumnomina";
            this.edtnumnomina.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.edtnumnomina.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtnumnomina.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtnumnomina.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnumnomina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtnumnomina.Properties.ReadOnly = true;
            this.edtnumnomina.Size = new System.Drawing.Size(83, 20);
            this.edtnumnomina.TabIndex = 1;
            this.edtnumnomina.TabStop = false;
            this.edtnumnomina.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtnumnomina_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(175, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "Fecha:";
            // 
            // linkLabelrecarga
            // 
            this.linkLabelrecarga.Location = new System.Drawing.Point(720, 484);
            this.linkLabelrecarga.Name = "linkLabelrecarga";
            this.linkLabelrecarga.Size = new System.Drawing.Size(150, 13);
            this.linkLabelrecarga.TabIndex = 120;
            this.linkLabelrecarga.TabStop = true;
            this.linkLabelrecarga.Text = "Recargar Datos Empleado";
            this.linkLabelrecarga.Visible = false;
            this.linkLabelrecarga.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelrecarga_LinkClicked);
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "FechaNomina", true));
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(235, 46);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(88, 21);
            this.edtfecha.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(329, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 121;
            this.labelControl2.Text = "Serie:";
            // 
            // edtserie
            // 
            this.edtserie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Serie", true));
            this.edtserie.Location = new System.Drawing.Point(376, 47);
            this.edtserie.Name = "edtserie";
            this.edtserie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtserie.Size = new System.Drawing.Size(64, 20);
            this.edtserie.TabIndex = 3;
            this.edtserie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtserie_ButtonClick);
            this.edtserie.Validated += new System.EventHandler(this.edtserie_Validated);
            // 
            // linkLabelAsignaciondepartamentos
            // 
            this.linkLabelAsignaciondepartamentos.Location = new System.Drawing.Point(720, 457);
            this.linkLabelAsignaciondepartamentos.Name = "linkLabelAsignaciondepartamentos";
            this.linkLabelAsignaciondepartamentos.Size = new System.Drawing.Size(224, 13);
            this.linkLabelAsignaciondepartamentos.TabIndex = 122;
            this.linkLabelAsignaciondepartamentos.TabStop = true;
            this.linkLabelAsignaciondepartamentos.Text = "Asignación de Unidades de Negocio";
            this.linkLabelAsignaciondepartamentos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAsignaciondepartamentos_LinkClicked);
            // 
            // FrmNomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 621);
            this.Name = "FrmNomina";
            this.Text = "Nómina Empleado";
            this.Titulo = "Nómina Empleado";
            this.Load += new System.EventHandler(this.FrmNomina_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNomina_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodemp.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editautonomo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtembargos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpenpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtindennizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editanticipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI3.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdesfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombrebanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcuenta.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnumnomina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtserie.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Form controls created by InitializeComponent. Their names are the ones the handlers
        /// above test and use.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnnuevo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private System.Windows.Forms.ToolStripButton btncliente;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnsalir;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit edtnumnomina;
        private System.Windows.Forms.LinkLabel linkLabelrecarga;
        private DevExpress.XtraEditors.ButtonEdit edtcodemp;
        private System.Windows.Forms.TextBox nomempleado;
        private System.Windows.Forms.TextBox edicategoria;
        private System.Windows.Forms.TextBox edtdomicilio;
        private System.Windows.Forms.TextBox edtsst;
        private System.Windows.Forms.ComboBox comboBoxTiposs;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit editanticipo;
        private DevExpress.XtraEditors.TextEdit edtindennizacion;
        private DevExpress.XtraEditors.TextEdit BI1;
        private DevExpress.XtraEditors.TextEdit BI2;
        private DevExpress.XtraEditors.TextEdit BI3;
        private System.Windows.Forms.Label labelNorenova;
        private System.Windows.Forms.TextBox tObs;
        private DevExpress.XtraEditors.ButtonEdit edtbanco;
        private DevExpress.XtraEditors.TextEdit edtnombrebanco;
        private DevExpress.XtraEditors.TextEdit edtcuenta;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ButtonEdit editcodfpago;
        private System.Windows.Forms.ComboBox recibo_formapago_fkComboBox;
        private DevExpress.XtraEditors.TextEdit editpenpago;
        /// <summary>
        /// Replaced with a new collection on every FrmNomina_Load, so no field may keep a reference
        /// to an older instance.
        /// </summary>
        private BusinessObjects.ErpNominaCollection erpNominaCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DateTimePicker edtfecha;
        private DevExpress.XtraEditors.TextEdit editdesfpago;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton btncontrato;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox editdepar;
        private DevExpress.XtraEditors.TextEdit edtembargos;
        private DevExpress.XtraEditors.TextEdit editautonomo;
        private System.Windows.Forms.TextBox editobra;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit edtserie;
        private System.Windows.Forms.LinkLabel linkLabelAsignaciondepartamentos;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
    }
}
