/*
 * Event handlers and loaders for a cash-movement form. They check the supplier, amount and
 * counterpart codes as the user leaves each box, fill the bank and account-key lists, and enable
 * or disable the treasury controls as the receipt, payment or reconciliation mode changes.
 * carga_claves_cuenta_Cobro builds lista_claves alongside the key combos, so a key's position in
 * that list is also its combo index; edtActorCod_Validating uses that index to pick a bank's key.
 * carga_Bancos likewise keeps ids_bancos aligned with the cmbbanco entries. Several handlers read
 * form state held elsewhere: m_iCodCaja, id_nomina, tesoreria_banco and forma_pago_cobro.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaDatos;
using ControlFormulario;
using TiendaComun;
using TiendaNegocioAlmacen;
namespace galriVik.TPV 
{
 public partial class frmGenMovimiento : FormBase
    {

        /// <summary>
        /// A non-empty supplier code is trimmed and looked up; if it is found, its description is
        /// shown. An unknown code shows a message and sets e.Cancel, which keeps focus in the box.
        /// An empty code skips the check and moves focus to the amount box.
        /// </summary>
        private void tcodprov_Validating_1(object sender, System.ComponentModel.CancelEventArgs e) 
        {
            if (tcodprov.Text != "") {
                tcodprov.Text = tcodprov.Text.Trim();
                if (ProveedorCN.ExisteCodigo(tcodprov.Text)) {
                    tproveedor.Text = ProveedorCN.ProveedorToString(tcodprov.Text);
                }
                else {
                    mbox.msgbox("El proveedor indicado no existe", false);
                    e.Cancel = true;
                }
            } else
                movCaja_cantidadTextBox.Focus();
        }

        /// <summary>
        /// When the supplier box is entered with text in it, the End key is sent so the caret sits
        /// after the existing code, unless trinfinity is true.
        /// </summary>
        private void tcodprov_Enter_1(object sender, EventArgs e) {
        
            if (tcodprov.Text != "") {
                if (!trinfinity)
                    SendKeys.Send("{END}");
            }
        }

        /// <summary>
        /// Loads every collection key. Each of the three key combos gets "Ninguna" at index 0, and
        /// lista_claves gets an empty string there. For keys A and B, the combos read Ninguna, "A -
        /// desc", "B - desc" and lista_claves reads "", A, B, so key B has index 2 in both.
        /// </summary>
        private void carga_claves_cuenta_Cobro() {
            ErpClavesCuentaCobroCollection emp = new ErpClavesCuentaCobroCollection();
            emp.LoadAll();
            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            cmbclavespagos.Properties.Items.Add("Ninguna");
            comboBoxclavetesoreria.Properties.Items.Add("Ninguna");
            lista_claves.Add("");
            foreach (ErpClavesCuentaCobro fp in emp) {
                cmbclavesCobro.Properties.Items.Add(fp.Clave + " - " + fp.Descripcion);
                cmbclavespagos.Properties.Items.Add(fp.Clave + " - " + fp.Descripcion);
                comboBoxclavetesoreria.Properties.Items.Add(fp.Clave + " - " + fp.Descripcion);
                lista_claves.Add(fp.Clave);
            }
            // Index 0 leaves "Ninguna" as the default in all three combos.
            cmbclavesCobro.SelectedIndex = 0;
            cmbclavespagos.SelectedIndex = 0;
            comboBoxclavetesoreria.SelectedIndex = 0;
        }

        private void panCobro_Paint(object sender, PaintEventArgs e) {

        }
        
        /// <summary>
        /// Reformats the amount with EmpresaData.DECIMALES decimals: with 2, "1234.5" becomes
        /// "1,234.50" under a comma-grouping culture. A parse failure is swallowed, so the text
        /// stays as typed and validation is not cancelled.
        /// </summary>
        private void movCaja_cantidadTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                movCaja_cantidadTextBox.Text = string.Format("{0:N" + EmpresaData.DECIMALES + "}", decimal.Parse(movCaja_cantidadTextBox.Text));
            }
            catch{ }
            
        }

        private void radioBanco_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// CheckedChanged fires both when the radio is checked and when it is unchecked. The label
        /// and the cleared fields change in both cases, while the key combo's visibility follows
        /// Checked.
        /// </summary>
        private void radioBanco_CheckedChanged(object sender, EventArgs e) {
            labeltesoreria.Text = "Banco:";
            edtActorCod.Text = "";
            edtdescActor.Text = "";
            edtActorCod.Focus();
            if (radioBanco.Checked) {
                label20.Visible = true;
                comboBoxclavetesoreria.Visible = true;
            } else {
                label20.Visible = false;
                comboBoxclavetesoreria.Visible = false;
            }
        }

        /// <summary>
        /// Same formatting as the movement amount, applied to the treasury amount; invalid text is
        /// left unchanged.
        /// </summary>
        private void textBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            try {
                edtcantTesoreria.Text = string.Format("{0:N" + EmpresaData.DECIMALES + "}", decimal.Parse(edtcantTesoreria.Text));
            }
            catch { }
        }

        /// <summary>
        /// The advance checkbox becomes visible only in payment mode. Outside payment mode it is
        /// hidden, and leaving the employee option always hides it.
        /// </summary>
        private void radioEmpleado_CheckedChanged(object sender, EventArgs e) {
            labeltesoreria.Text = "Empleado:";
            edtActorCod.Text = "";
            edtdescActor.Text = "";
            edtActorCod.Focus();
            if (radioEmpleado.Checked) {
                label20.Visible = true;
                comboBoxclavetesoreria.Visible = true;
                checkBoxAnticipo.Enabled = true;
                if (rbpago.Checked) {
                    // When id_nomina is not -1, the checkbox's visibility is left as it was.
                    if (id_nomina == -1)
                        checkBoxAnticipo.Visible = true;
                } else
                    checkBoxAnticipo.Visible = false;
            } else {
                label20.Visible = false;
                comboBoxclavetesoreria.Visible = false;
                checkBoxAnticipo.Visible = false;
            }
        }

        private void radioCaja_CheckedChanged(object sender, EventArgs e) {
            labeltesoreria.Text = "Caja:";
            edtActorCod.Text = "";
            edtdescActor.Text = "";
            edtActorCod.Focus();
        }

        /// <summary>
        /// The code is read according to the checked radio: cash register, employee, or otherwise
        /// bank. Each rejection clears both fields and refocuses, but e.Cancel is never set to
        /// true, so focus is still free to leave.
        /// </summary>
        private void edtActorCod_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            if (edtActorCod.Text.Trim() != "") {
                if (radioCaja.Checked) {
                    CajaDS ds = new CajaDS();
                    TiendaNegocio.CajaCN.CargarCaja(ds, edtActorCod.Text);
                    if (ds.ERP_CAJA.Count > 0) {
                        // The form's own register, m_iCodCaja, is refused as the counterpart,
                        // because a transfer needs two different registers.
                        if (ds.ERP_CAJA[0].caja_id != m_iCodCaja)
                            edtdescActor.Text = ds.ERP_CAJA[0].caja_descripcion;
                        else {
                            System.Windows.Forms.MessageBox.Show("Imposible Realizar una Operación de Traspaso Sobre la Misma Caja");
                            edtActorCod.Focus();
                            edtActorCod.Text = "";
                            edtdescActor.Text = "";
                        }
                    } else {
                        System.Windows.Forms.MessageBox.Show("La Caja no Existe");
                        edtActorCod.Focus();
                        edtActorCod.Text = "";
                        edtdescActor.Text = "";
                    }
                } else if (radioEmpleado.Checked) {
                    try {
                        // This parse only screens out non-integer text before the employee lookup;
                        // its result is discarded.
                        int.Parse(edtActorCod.Text);
                    } catch {
                        System.Windows.Forms.MessageBox.Show("El código de empleado introducido es incorrecto");
                        edtActorCod.Focus();
                        edtActorCod.Text = "";
                        edtdescActor.Text = "";
                        return;
                    }
                    if (EmpleadosCN.existe_empleado(int.Parse(edtActorCod.Text))) {
                        edtdescActor.Text = EmpleadosCN.Empleado_toString(int.Parse(edtActorCod.Text));
                    }else{
                        mbox.msgbox("El código de Empleado indicado no existe", false);
                        edtActorCod.Focus();
                        edtActorCod.Text = "";
                        edtdescActor.Text = "";
                    }
                } else {
                    // Neither register nor employee is checked, so the code is treated as a bank
                    // id.
                    try {
                        int.Parse(edtActorCod.Text);
                    } catch {
                        System.Windows.Forms.MessageBox.Show("Banco No Existente");
                        edtActorCod.Focus();
                        edtActorCod.Text = "";
                        edtdescActor.Text = "";
                        return;
                    }
                    String nombre, cuenta, ccobro;
                    // Returns the bank's name and its collection key ccobro. If ccobro is in
                    // lista_claves, its index selects the matching entry: ccobro "B" at index 2
                    // selects "B - desc". A key that is not found leaves the selection unchanged.
                    if (BancoCN.obtener_datos_banco_by_id(int.Parse(edtActorCod.Text), out cuenta, out nombre, out ccobro)) {
                        edtdescActor.Text = nombre;
                        int pos2 = lista_claves.IndexOf(ccobro);
                        if (pos2 != -1)
                            comboBoxclavetesoreria.SelectedIndex = pos2;
                    } else {
                        mbox.msgbox("Banco No Existente", false);
                        edtActorCod.Focus();
                        edtActorCod.Text = "";
                        edtdescActor.Text = "";
                    }
                }
            } else {
                // An empty code clears the description and lets focus leave.
                edtActorCod.Text = "";
                edtdescActor.Text = "";
                e.Cancel = false;
            }
        }

        private void label20_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// In receipt mode with tesoreria_banco, an employee cannot be the source. If Empleado was
        /// checked, Banco is checked first, and then Empleado is disabled.
        /// </summary>
        private void rbcobro_CheckedChanged(object sender, EventArgs e) 
        {
            if (rbcobro.Checked) {
                this.labeldestino.Text = "Procedente de:";
                if (tesoreria_banco) {
                    radioBanco.Enabled = true;
                    if (radioEmpleado.Checked) {
                        radioBanco.Checked = true;
                    }
                    radioEmpleado.Enabled = false;
                    labeltesoreria.Enabled = true;
                    edtActorCod.Enabled = true;
                }
            }
        }

        /// <summary>
        /// In payment mode, the advance checkbox follows the same rule as in
        /// radioEmpleado_CheckedChanged. With tesoreria_banco, both bank and employee become
        /// selectable.
        /// </summary>
        private void rbpago_CheckedChanged(object sender, EventArgs e) {
            if (rbpago.Checked) {
                checkBoxAnticipo.Enabled = true;
                labeldestino.Text = "Destinado a:";
                if (radioEmpleado.Checked) {
                    if (id_nomina==-1)
                        checkBoxAnticipo.Visible = true;
                }
                else
                    checkBoxAnticipo.Visible = false;
                if (tesoreria_banco) {
                    radioBanco.Enabled = true;
                    radioEmpleado.Enabled = true;
                    labeltesoreria.Enabled = true;
                    edtActorCod.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A cash payment method, with no CajasVirtual.CFG configuration, resets all three key
        /// combos to "Ninguna" and locks them. Any other method unlocks them and keeps their
        /// selection. Any exception, such as a SelectedValue that cannot convert, leaves the combos
        /// as they were.
        /// </summary>
        private void movCaja_fpago_fkComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                int id_fp= Convert.ToInt32 (movCaja_fpago_fkComboBox.SelectedValue ) ;
                if (id_fp == FormasPagoCN.FormaPagoEfectivo() && ! galriVik.Genericas.Funciones_Estandar.existe_cfg("CajasVirtual.CFG")) {
                    cmbclavesCobro.SelectedIndex = 0;
                    cmbclavesCobro.Enabled = false;
                    cmbclavespagos.SelectedIndex = 0;
                    cmbclavespagos.Enabled = false;
                    comboBoxclavetesoreria.SelectedIndex = 0;
                    comboBoxclavetesoreria.Enabled = false;                  
                } else {
                    cmbclavesCobro.Enabled = true;
                    comboBoxclavetesoreria.Enabled = true;
                    cmbclavespagos.Enabled = true;
                }
            } catch {
 
            }
        }

        private void edtActorCod_Enter(object sender, EventArgs e) {
        //Al entrar en el texto de codigo de caja, banco o empleado, habilito el boton de la lupa.
            bBuscar.Enabled = true;
        }

        private void edtActorCod_Leave(object sender, EventArgs e) {
            bBuscar.Enabled = false;
        }

        /// <summary>
        /// Loads only banks with TipoTabla 0 and a non-null ClaveCCobro. ids_bancos grows in step
        /// with cmbbanco, so the selected index gives the bank id; a null Id is stored as 0.
        /// </summary>
        private void carga_Bancos() {
            cmbbanco.Items.Clear();
            ids_bancos.Clear();
            ErpBancosCollection emp = new ErpBancosCollection();
            emp.Query.Where(emp.Query.TipoTabla == 0 & emp.Query.ClaveCCobro.IsNotNull());
            if (emp.Query.Load()) {
               foreach (ErpBancos b in emp) {
                    ids_bancos.Add(b.Id.GetValueOrDefault());
                    cmbbanco.Items.Add(b.Nombre);
               }
            }
           // The first bank is selected only when the query returned at least one.
           if (cmbbanco.Items.Count > 0)
            cmbbanco.SelectedIndex = 0;
        }

        /// <summary>
        /// Checked is not tested, so the treasury controls are disabled on both checking and
        /// unchecking. The receipt and payment handlers re-enable them only when tesoreria_banco is
        /// true.
        /// </summary>
        private void rbCuadre_CheckedChanged(object sender, EventArgs e) {
            radioBanco.Enabled = false;
            radioEmpleado.Enabled = false;
            labeltesoreria.Enabled = false;
            edtActorCod.Enabled = false;
            checkBoxAnticipo.Enabled = false;
        }

        /// <summary>
        /// When forma_pago_cobro holds a condition id (neither -1 nor 0), its movement type is
        /// selected in the payment combo. If that changes the selection, the index-changed handler
        /// runs and may lock the keys for cash. Then the payment method's key is found by primary
        /// key and selected in cmbclavesCobro by its "Clave - Descripcion" text, the format
        /// carga_claves_cuenta_Cobro uses.
        /// </summary>
        private void frmGenMovimiento_Shown(object sender, EventArgs e) {
        
        if (forma_pago_cobro != -1 && forma_pago_cobro != 0)
        {
            ErpVistaCondicionPlazo econ = new ErpVistaCondicionPlazo();
            econ.Query.Where(econ.Query.CondicionId == forma_pago_cobro);
            if (econ.Query.Load())
            {
                if (econ.CodicionTipoMovFk.GetValueOrDefault() > 0)
                {
                    movCaja_fpago_fkComboBox.SelectedValue = econ.CodicionTipoMovFk.GetValueOrDefault();
                    ErpVistaFormaPago efp = new ErpVistaFormaPago();
                    efp.Query.Where(efp.Query.FpagoId == econ.CodicionTipoMovFk.GetValueOrDefault());
                    if (efp.Query.Load()) {
                        if (efp.Clave.GetValueOrDefault() > 0) {
                            ErpClavesCuentaCobro cc = new ErpClavesCuentaCobro();
                            if (cc.LoadByPrimaryKey(efp.Clave.GetValueOrDefault())) {
                                String item = cc.Clave + " - " + cc.Descripcion;
                                cmbclavesCobro.SelectedItem = item;
                            }
                        }
                    }
                }
            }
        }
        
        }

        /// <summary>
        /// A blank document number re-enables the customer code; a non-blank one leaves it as it
        /// is.
        /// </summary>
        private void tDoc_Validated(object sender, EventArgs e) {
            if (tDoc.Text.Trim() == "") {
                tCodCliente.Enabled = true;
            }
        }
        /// <summary>
        /// Releases the designer's components container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
