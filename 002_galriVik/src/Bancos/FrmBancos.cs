/*
 * Keeps a list of ErpBancos bank accounts for one table type and, when an owner id is given, for
 * that owner only. The accounts show in a read-only grid above a detail panel bound to the same
 * BindingSource. The form switches between a browse mode (new, modify, delete, exit) and an edit
 * mode (accept, cancel, paste account) by toggling which toolbar buttons are visible, and the
 * keyboard handler checks that visibility to decide which shortcuts act. The country and
 * collection-key combos are not data-bound, so bindingSource1_CurrentChanged pushes the current
 * row's values into them and btnacepta_Click copies them back before saving. Saving checks the
 * required fields, validates accounts for country 6 with a check-digit routine and calcularIban,
 * and fills the BIC from a shared bank table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using galriVik.Genericas;
using System.Drawing.Drawing2D;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using BusinessObjects;
namespace galriVik.Bancos
{
    public partial class FrmBancos : FormBase
    {
        /// <summary>
        /// Written to TipoTabla on every new row and used as the mandatory filter in recarga; the
        /// parameterless constructor leaves it at 0.
        /// </summary>
        int tipo_tabla = 0;
        /// <summary>
        /// Owner id. A value of 0 means recarga adds no IdTabla filter and btnentrada_Click leaves
        /// IdTabla unset on new rows.
        /// </summary>
        int id = 0;
        /// <summary>
        /// Runs parallel to cmbclavecobro.Items: entry i holds the Clave of combo item i, so a
        /// combo index maps straight to the stored key, and IndexOf maps a stored key back to a
        /// combo index.
        /// </summary>
        List<String> ids_claves = new List<String>();



        public FrmBancos(int _tipotabla)
        {
            InitializeComponent();
            this.tipo_tabla = _tipotabla;
        }
        public FrmBancos()
        {
            InitializeComponent();
        }
        public FrmBancos(int _tipotabla, int _id)
        {
            InitializeComponent();
            this.tipo_tabla = _tipotabla;
            this.id = _id;
            //obras - empleado
            ErpObrMaestroEmpleados oEmpleado =new ErpObrMaestroEmpleados();
            // The employee is loaded only to put its name in the title. The id itself is what
            // later filters the list and stamps new rows.
            oEmpleado.LoadByPrimaryKey(id);
            this.Titulo = "Bancos del Empleado: " + oEmpleado.Nombre; 
        }
        private void carga_claves_Cuenta_Cobro()
        {
            // Clears and refills the combo and ids_claves in the same loop so their indexes stay
            // aligned. Each combo item shows as Clave-Descripcion, and only the Clave goes into
            // the list.
            ErpClavesCuentaCobroCollection col = new ErpClavesCuentaCobroCollection();
            col.LoadAll();
            cmbclavecobro.Items.Clear();
            ids_claves.Clear();
            foreach (ErpClavesCuentaCobro item in col)
            {
                cmbclavecobro.Items.Add(item.Clave.ToString()+"-"+item.Descripcion);
                ids_claves.Add(item.Clave.ToString());
            }
        }
        private void FrmBancos_Load(object sender, EventArgs e)
        {
            //Carga paises
            //Mira el num digitos contables
            
            this.textEdit3.Properties.MaxLength = TiendaComun.EmpresaData.LONCODCONTABLE;
            // The combos are filled before recarga because moving to the first row can fire
            // CurrentChanged, which selects values in them. The accounting-account field's length
            // limit is taken from the company setting just above.
            TiendaComun.CMBHelper.CargarPaises(this.comboBoxpais);
            // Country 6 is the fallback used across the form whenever a row has no country. It is
            // also the only country for which btnacepta_Click checks the 20-digit account and the
            // IBAN.
            comboBoxpais.SelectedValue = 6;
            carga_claves_Cuenta_Cobro();
            recarga();
        }

        /// <summary>
        /// Rebuilds the query from scratch, filtering by TipoTabla and, if id is nonzero, by
        /// IdTabla, and orders by Id ascending. It then rebinds, moves to the first row and
        /// disables the detail controls, which puts the panel back in browse state.
        /// </summary>
        private void recarga()
        {

            erpBancosCollection1.QueryReset();
            erpBancosCollection1.Query.Where(erpBancosCollection1.Query.TipoTabla.Equal(this.tipo_tabla));
            if (id != 0) erpBancosCollection1.Query.Where(erpBancosCollection1.Query.IdTabla.Equal(this.id));
            erpBancosCollection1.Query.OrderBy(erpBancosCollection1.Query.Id.Ascending);
            erpBancosCollection1.Query.Load();
            this.bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();

            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // Adds the row, moves to it, and stamps the owning table type and id before enabling
            // the panel. New accounts start marked as default and with country 6.
            ErpBancos ErpBancos = erpBancosCollection1.AddNew();
            bindingSource1.MoveLast();
            ErpBancos.TipoTabla = tipo_tabla;
            if (id != 0) ErpBancos.IdTabla = id;
            // The grid is disabled during editing so the user cannot move the current row away
            // from the one being edited until accept or cancel.
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            checkBox1.Checked = true;
            // EndEdit commits the checkbox value set just before into the new entity, so
            // BancoDefecto is true even if the user never touches the box.
            bindingSource1.EndEdit();
            comboBoxpais.SelectedValue = 6;
            this.editNom.Focus();
        }
        /// <summary>
        /// true shows accept, cancel and paste and hides new, modify, delete and exit; false does
        /// the opposite. FrmBancos_KeyUp relies on this visibility to tell the two modes apart.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(Boolean hab)
        {
            btnentrada.Visible = !hab;

            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
            btnpegar.Visible = hab;
        }
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // Only unlocks the panel for the current row. Nothing is written until btnacepta_Click
            // saves.
            if (erpBancosCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operción");
            }
        }
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpBancosCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el Banco seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The current row is marked deleted and the whole collection is saved at once;
                    // the list is not reloaded afterwards.
                    ErpBancos WI = (ErpBancos)this.bindingSource1.Current;
                    WI.MarkAsDeleted();
                    erpBancosCollection1.Save();
                    MessageBox.Show("El banco se ha eliminado correctamente");
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
       
        /// <summary>
        /// Takes the 20-digit account (bank, office, DC, account) and returns the country code "ES"
        /// followed by two check digits. On any other trimmed length it sets correcto to false and
        /// returns "". Non-digit characters make int.Parse throw.
        /// </summary>
        protected string calcularIban(string ccc,out bool correcto)
        {
            ccc = ccc.Trim();
            if (ccc.Length != 20)
            {
                correcto = false;
                return "";
            }
            
            // The fixed six digits are appended before the mod-97 reduction, which gives a
            // 26-digit number.
            ccc = ccc + "142800";
            string[] asd = new string[5];
            asd[0] = ccc.Substring(0, 5);
            asd[1] = ccc.Substring(5, 5);
            asd[2] = ccc.Substring(10, 5);
            asd[3] = ccc.Substring(15, 5);
            asd[4] = ccc.Substring(20, 6);
            // That number is too large for int, so the remainder is taken piecewise over chunks of
            // 5, 5, 5, 5 and 6 digits. Each step prefixes the previous remainder (at most two
            // digits) to the next chunk, so every parsed value stays below 100,000,000.
            int module = int.Parse(asd[0]) % 97;
            String modu = module.ToString();
            for(int j=0;j<asd.Length-1;j++){
                module = int.Parse(modu + asd[j+1]) % 97;
                modu = module.ToString();
            }
            // The check digits are 98 minus the final remainder. For example, a remainder of 95
            // gives 3, padded to "03", so the result is "ES03"; a remainder of 0 gives "ES98".
            int num = 98 - int.Parse(modu);
            String ibank = num.ToString();
            if (ibank.Length == 1) ibank = "0" + ibank;
            correcto = true;
            return "ES"+ibank;
        }
        /// <summary>
        /// Validates in a fixed order and stops at the first failure, putting focus on the
        /// offending field. It then copies the unbound combos into the entity, enforces a single
        /// default bank, checks the account and IBAN for country 6, fills a missing BIC, and saves.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            //Miramos que los campos obligatorios no esten vacios.
            if (editNom.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío");
                editNom.Focus();
                return;
            }
            if (editbanco.Text.Trim() == "")
            {
                MessageBox.Show("El campo banco no puede estar vacío");
                editbanco.Focus();
                return;
            }
            if (editoficina.Text.Trim() == "")
            {
                MessageBox.Show("El campo oficina no puede estar vacío");
                editoficina.Focus();
                return;
            }
            if (editdc.Text.Trim() == "")
            {
                MessageBox.Show("El campo DC no puede estar vacio");
                editdc.Focus();
                return;
            }
            if (editcuenta.Text.Trim() == "")
            {
                MessageBox.Show("El campo cuenta no puede estar vacio");
                editcuenta.Focus();
                return;
            }
            
           

            //Arreglamos los banco por defecto
            ErpBancos el_que_edito = (ErpBancos)this.bindingSource1.Current;
            // The country comes from the combo's SelectedValue. With no selection, Convert.ToInt16
            // yields 0.
            el_que_edito.Pais = Convert.ToInt16(comboBoxpais.SelectedValue);
            // A combo index is turned into a stored key through ids_claves. An index of -1 means
            // no key, which is stored as null.
            if (cmbclavecobro.SelectedIndex == -1) el_que_edito.ClaveCCobro = null;
            else el_que_edito.ClaveCCobro=ids_claves[cmbclavecobro.SelectedIndex];
            // Only one row in the loaded collection can be the default: marking this one clears
            // the flag on every other loaded row first.
            if (checkBox1.Checked)
            {
                //Si el checkBox esta marcado ponemos los demás a false
                foreach (ErpBancos ba in erpBancosCollection1)
                {
                    ba.BancoDefecto = false;
                }
                el_que_edito.BancoDefecto = true;

            }
            else
            {
                el_que_edito.BancoDefecto = false;
            }

            //Miramos si algun campo esta mal y calculamos el IBAN.
            if (Convert.ToInt16(comboBoxpais.SelectedValue) == 6)
            {
                // The four fields are concatenated as typed. Any field shorter than its maximum
                // (4, 4, 2 and 10) makes the total differ from 20 and stops the save.
                string cuenta = this.editbanco.Text + this.editoficina.Text + this.editdc.Text + this.editcuenta.Text;
                if (cuenta.Length != 20)
                {
                    MessageBox.Show("La cuenta introducida no es correcta. Número de digitos Inferior a 20", "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!TiendaComun.Funciones.ValidaCodigoCuentaCliente(editbanco.Text, editoficina.Text, editdc.Text, editcuenta.Text))
                { 
                    MessageBox.Show("La cuenta introducida no es correcta", "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;    
                }
                bool correcto;
                // An empty IBAN field gets the computed value. A filled one must match it exactly,
                // character for character, or the save stops and the proposed IBAN is shown.
                if (this.editiban.Text.Trim() == "") this.editiban.Text = calcularIban(this.editbanco.Text + this.editoficina.Text + this.editdc.Text + this.editcuenta.Text, out correcto);
                else
                {
                    if (this.editiban.Text != calcularIban(this.editbanco.Text + this.editoficina.Text + this.editdc.Text + this.editcuenta.Text, out correcto))
                    {
                        MessageBox.Show("El IBAN introducido no es correcto para la cuenta introducida, IBAN Propuesto: " + calcularIban(this.editbanco.Text + this.editoficina.Text + this.editdc.Text + this.editcuenta.Text, out correcto), "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            if (edtbic.Text.Trim() == "")
            {
                try
                {
                    // Looks up the BIC in ERP_BANCO by bank code, doubling single quotes inside
                    // the code literal. Any exception is swallowed, which leaves Swift unchanged.
                    object oc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + this.editbanco.Text.Replace("'", "''") + "'");

                    el_que_edito.Swift = (String)oc;

                }
                catch { }
            }
            // EndEdit pushes the pending control values into the entity before Save writes the
            // collection. After saving, the form returns to browse mode with the grid re-enabled.
            this.bindingSource1.EndEdit();
            erpBancosCollection1.Save();
            this.bindingSource1.ResetBindings(false);
            //Ponemos los controles a false y a saber...
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
           
        }
        private void btncancela_Click(object sender, EventArgs e)
        {
            
            // Discards the pending edit, restores browse mode, and then reloads the rows from the
            // database through recarga, which also locks the detail controls again.
            this.bindingSource1.CancelEdit();
            this.bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }
       
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // The two combos are not bound, so every row change copies Pais and ClaveCCobro into
            // them. A missing or null current row falls back to country 6.
            ErpBancos ErpCli = (ErpBancos)this.bindingSource1.Current;
            if (ErpCli != null)
            {

                if (ErpCli.Pais.HasValue) comboBoxpais.SelectedValue = ErpCli.Pais;
                else comboBoxpais.SelectedValue = 6;
                
                if (ErpCli.ClaveCCobro != null)
                {
                    // IndexOf returns -1 when the stored key is not in the loaded list, and
                    // setting SelectedIndex to -1 clears the combo.
                    int cont = ids_claves.IndexOf(ErpCli.ClaveCCobro);
                    cmbclavecobro.SelectedIndex = cont;
                }else
                cmbclavecobro.SelectedIndex = -1;
            }
            else
            {
                comboBoxpais.SelectedValue = 6;
            }
        }

        private void flowLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void editbanco_Validating(object sender, CancelEventArgs e)
        {
            // With an empty name, the name registered for this bank code in ERP_BANCO is filled in
            // directly. With a name already typed, the user is asked before it is replaced by a
            // differing registered name.
            if (this.editNom.Text.Trim() == "")
            {
                object oc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + this.editbanco.Text.Trim().Replace("'", "''") + "'");
                if (oc is string)
                {
                    String nom=(String)oc;
                    this.editNom.Text = nom.Trim();

                }
            }
            else
            {
                object oc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + this.editbanco.Text.Trim().Replace("'", "''") + "'");
                if (oc is string)
                {
                    String nom = (String)oc;
                    if (nom.Trim() != this.editNom.Text.Trim())
                    {
                        if (mbox.msgbox("Este banco se encuentra registrado en el sistema. ¿ Deseas cambiar el nombre al banco ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            this.editNom.Text = nom.Trim();
                        }
                    }
                }
            }
            if (this.editbanco.Text.Trim() != "")
            {
                // When a BIC is registered for the code, it overwrites whatever edtbic holds and
                // is committed to the entity with EndEdit.
                object oc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + this.editbanco.Text.Trim().Replace("'", "''") + "'");

                if (oc is string)
                {
                    this.edtbic.Text = (String)oc;
                    this.bindingSource1.EndEdit();
                }
            }
        }

        private void FrmBancos_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow keys and Return move focus between controls through mcontrol: Down and Return
            // go forward, Up goes back.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            // Each function-key shortcut acts only when its button is visible, so new, modify and
            // delete work in browse mode only.
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                if (this.btnentrada.Visible)
                {
                    e.Handled = true;
                    btnentrada_Click(sender, new System.EventArgs());
                }
            }
            if (e.KeyCode == TiendaComun.KeyData.ttarifa)
            {
                if (this.btnmodifica.Visible)
                {
                    e.Handled = true;
                    btnmodifica_Click(sender, new System.EventArgs());
                }
            }
            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
                if (this.btneliminar.Visible)
                {
                    e.Handled = true;
                    btneliminar_Click(sender, new System.EventArgs());
                }
            }
            if (e.KeyCode == TiendaComun.KeyData.tguarda)
            {
                // Save fires only in edit mode and only when Ctrl is not held down.
                if (this.btnacepta.Visible && !e.Control)
                {
                    e.Handled = true;
                    btnacepta_Click(sender, new System.EventArgs());
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (this.btncancela.Visible)
                {
                    btncancela_Click(sender, new System.EventArgs());
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void editoficina_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void editbanco_KeyUp(object sender, KeyEventArgs e)
        {
            // Advances focus once the bank code reaches its full 4 digits. Backspace is ignored,
            // and so is any key pressed while text is selected, so the user can still correct the
            // field. The handlers below do the same for lengths 10, 2, 4 and 4.
            if ((this.editbanco.Text.Trim().Length == 4) && (e.KeyCode != Keys.Back) && (this.editbanco.SelectionLength == 0))
            {
                mcontrol(1);
            }
        }

        private void editcuenta_KeyUp(object sender, KeyEventArgs e)
        {
            if ((this.editcuenta.Text.Trim().Length == 10) && (e.KeyCode != Keys.Back) && (this.editcuenta.SelectionLength == 0))
            {
                mcontrol(1);
            }
        }

        private void editdc_KeyUp(object sender, KeyEventArgs e)
        {
            if ((this.editdc.Text.Trim().Length == 2) && (e.KeyCode != Keys.Back) && (this.editdc.SelectionLength == 0))
            {
                mcontrol(1);
            }
        }

        private void editoficina_KeyUp(object sender, KeyEventArgs e)
        {
            if ((this.editoficina.Text.Trim().Length == 4) && (e.KeyCode != Keys.Back) && (this.editoficina.SelectionLength == 0))
            {
                mcontrol(1);
            }
        }

        private void editiban_KeyUp(object sender, KeyEventArgs e)
        {
            if ((this.editiban.Text.Trim().Length == 4) && (e.KeyCode != Keys.Back) && (this.editiban.SelectionLength == 0))
            {
                mcontrol(1);
            }
        }

        private void btnpegar_Click(object sender, EventArgs e)
        {
            // Asks for a full account number pasted as one string and splits it into the bound
            // fields of the current row.
            String dcscuenta =galriVik.Genericas.InputBox.showInputBox("Número Cuenta Bancaria", "Cuenta", "", 50, false, false, false, false);
            if (dcscuenta != null && dcscuenta.Trim() != "")
            {
                // Spaces, hyphens, slashes and backslashes are removed before the length is
                // counted. A cleaned result under 20 characters is rejected here, and lengths
                // other than 20 or 24 are rejected below.
                if (dcscuenta.Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\","").Length < 20)
                    MessageBox.Show("Imposible Generar la operación, número de cuenta inferior a 20 dígitos");
                else
                {
                    String cuenta=dcscuenta.Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "");
                    if (cuenta.Length == 20)
                    {
                        //Cuenta corta
                        ErpBancos WI = (ErpBancos)this.bindingSource1.Current;

                        //Se descompone en DC
                        WI.CodigoBanco = cuenta.Substring(0, 4);
                        // For 20 characters, positions 0-3 are the bank, 4-7 the office, 8-9 the
                        // DC and 10-19 the account; the IBAN field is left as it was.
                        WI.CodigoOficina = cuenta.Substring(4, 4);
                        WI.CodigoDc = cuenta.Substring(8, 2);
                        WI.CodigoCuenta = cuenta.Substring(10, 10);
                        // The entity was changed directly, so the controls are rebound from it
                        // before the bank-code lookup fills the name and BIC.
                        bindingSource1.ResetBindings(false);
                        //Busca Banco
                        editbanco_Validating(sender, new CancelEventArgs());

                    }
                    else if (cuenta.Length == 24)
                    {
                        //Cuenta Larga
                        ErpBancos WI = (ErpBancos)this.bindingSource1.Current;

                        //Se descompone en DC
                        WI.CodigoIban = cuenta.Substring(0, 4);
                        // For 24 characters, the first 4 go to the IBAN field and the rest is
                        // split with the same layout as above, shifted by 4.
                        WI.CodigoBanco = cuenta.Substring(4, 4);
                        WI.CodigoOficina = cuenta.Substring(8, 4);
                        WI.CodigoDc = cuenta.Substring(12, 2);
                        WI.CodigoCuenta = cuenta.Substring(14, 10);
                        bindingSource1.ResetBindings(false);
                        //Busca Banco
                        editbanco_Validating(sender, new CancelEventArgs());
                    }
                    else
                        MessageBox.Show("Dígitos inforrectos");
                }
            }
        }

        private void textEdit3_Validating(object sender, CancelEventArgs e)
        {
            if (this.textEdit3.Text.Trim() != "")
            {
                String cuentaco=this.textEdit3.Text.Trim();
                // The entered account is passed through remplaza_asterico with the configured
                // length. Only a result of exactly that length is accepted.
                cuentaco=TiendaNegocio.ProductoCN.remplaza_asterico(cuentaco,TiendaComun.EmpresaData.LONCODCONTABLE);
                if (cuentaco.Length != TiendaComun.EmpresaData.LONCODCONTABLE)
                {
                    mbox.msgbox("Digitos Contables No Correctos", false);
                    this.textEdit3.Text = "";
                    this.bindingSource1.EndEdit();
                    // On a wrong length the field is cleared and committed, and cancelling
                    // validation keeps focus in the field. On success the normalized value
                    // replaces what was typed.
                    e.Cancel = true;
                }
                else
                {
                    this.textEdit3.Text = cuentaco;
                    this.bindingSource1.EndEdit();
                }
            }
        }
    }
}
