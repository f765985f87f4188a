/*
 * Lets the user list, add, edit and delete the bank accounts of one supplier, whose id comes from
 * the constructor. recarga loads that supplier's rows into erpProveedorBancoCollection1, and
 * bindingSource1 shares them between the non-editable grid and the bound fields in groupBox1.
 * Nueva Entrada and Modificar Datos disable the grid, enable the fields and swap the toolbar to
 * Aceptar/Cancelar. Aceptar checks the fields, the 20-digit account and the IBAN prefix before
 * saving. Cancelar rolls back the edit and reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using TiendaComun;

namespace galriVik.Proveedores
{
    public partial class frmSeleccionaBancoProv : FormBase
    {

        /// <summary>
        /// Supplier id. recarga filters on it and btnacepta writes it into the saved row's foreign
        /// key. It stays -1 only until the constructor assigns it.
        /// </summary>
        private int iproveedor = -1;

        public frmSeleccionaBancoProv(int idProveedor)
        {
            InitializeComponent();
            // Assigned after InitializeComponent but before the Load event, so recarga already
            // sees the real id.
            this.iproveedor = idProveedor;
        }

        private void frmSeleccionaBancoProv_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// Rebuilds the list from the data store and returns the form to browse mode with the edit
        /// fields disabled.
        /// </summary>
        private void recarga()
        {
            // Clears the previous query, so repeated reloads do not pile up Where or OrderBy
            // clauses.
            this.erpProveedorBancoCollection1.QueryReset();
            this.erpProveedorBancoCollection1.Query.Where(this.erpProveedorBancoCollection1.Query.ProvBancoProveedorFk == iproveedor);
            this.erpProveedorBancoCollection1.Query.OrderBy(this.erpProveedorBancoCollection1.Query.ProvBancoId.Ascending);
            this.erpProveedorBancoCollection1.Query.Load();
            // Tells the bound grid and text fields to re-read the freshly loaded collection before
            // the cursor moves to the first row.
            this.bindingSource1.ResetBindings(false);
            this.bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        private void bCancelar_Click(object sender, EventArgs e)
        { }
        private void bSeleccionar_Click(object sender, EventArgs e)
        {
        }

        private void frmNuevoDatoBanco_CambioDatosBancarioProveedor(object sender, EventArgs e)
        {
        }

        private void tsbttNuevoBancoCliente_Click(object sender, EventArgs e)
        {

        }

        private void tsbttEliminaBancocliente_Click(object sender, EventArgs e)
        {

        }

        private void dgBancos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmSeleccionaBancoProv_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key is tested on its own, with no else branches. Return does the same as Down:
            // both pass +1 to mcontrol.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(+1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(+1);
            }
        }

        private void frmSeleccionaBancoProv_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        private void btnentrada_Click(object sender, EventArgs e)
        {
            // Adds the new row to the bound collection. It is saved only when Aceptar succeeds.
            ErpProveedorBanco re = this.erpProveedorBancoCollection1.AddNew();
            this.bindingSource1.MoveLast();
            // While a row is being entered the grid is disabled, so the current position cannot
            // move away from the row being edited.
            this.gridControl1.Enabled = false;
            this.bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            // Clears the default flag on the new row, so it only becomes the default when the user
            // ticks the box.
            this.checkBox1.Checked = false;
            this.editNom.Focus();
        }

        /// <summary>
        /// Switches between the two toolbar modes. true shows only Aceptar and Cancelar for
        /// editing; false shows the browse buttons and hides those two.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            this.btnentrada.Visible = !hab;
            this.btnmodifica.Visible = !hab;
            this.btneliminar.Visible = !hab;
            this.bSalir.Visible = !hab;
            this.btnacepta.Visible = hab;
            this.btncancela.Visible = hab;
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            // Guards against an empty list, where bindingSource1.Current would have no row to
            // delete.
            if (this.erpProveedorBancoCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el Banco seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ErpProveedorBanco bo = (ErpProveedorBanco)this.bindingSource1.Current;
                    bo.MarkAsDeleted();
                    // The row is only flagged by MarkAsDeleted; Save is what removes it from the
                    // store.
                    this.erpProveedorBancoCollection1.Save();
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

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Checks fields in a fixed order and stops at the first empty one, moving focus there
            // so the user can fill it in.
            if (this.editNom.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío");
                editNom.Focus();
            }
            else if (this.editbanco.Text.Trim() == "")
            {
                MessageBox.Show("El campo banco no puede estar vacío");
                editbanco.Focus();
            }
            else if (this.editoficina.Text.Trim() == "")
            {
                MessageBox.Show("El campo oficina no puede estar vacío");
                editoficina.Focus();
            }
            else if (this.editdc.Text.Trim() == "")
            {
                MessageBox.Show("El campo DC no puede estar vacio");
                editdc.Focus();
            }
            else if (this.editcuenta.Text.Trim() == "")
            {
                MessageBox.Show("El campo cuenta no puede estar vacío");
                editcuenta.Focus();
            }
            else
            {
                ErpProveedorBanco bBanco = (ErpProveedorBanco)this.bindingSource1.Current;

                // Ticking the box clears ProvBancoDefecto on every loaded row of this supplier,
                // then sets it on the current one, so at most one loaded row keeps the flag.
                if (this.checkBox1.Checked)
                {
                    foreach (ErpProveedorBanco banco in this.erpProveedorBancoCollection1)
                    {
                        banco.ProvBancoDefecto = false;
                    }
                    bBanco.ProvBancoDefecto = true;
                }
                else
                {
                    bBanco.ProvBancoDefecto = false;
                }

                //Validación Cuenta Bancaria
                string ccc = this.editbanco.Text + this.editoficina.Text + this.editdc.Text + this.editcuenta.Text;
                // Receives calcularIban's flag. The 20-character check just above means
                // calcularIban never rejects the length here.
                bool correcto; 
                // The field MaxLengths are 4, 4, 2 and 10, which add up to 20, so this length is
                // reached only when all four fields are completely filled.
                if (ccc.Length != 20)
                {
                    MessageBox.Show("La cuenta introducida no es correcta. Número de digitos Inferior a 20", "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (!Funciones.ValidaCodigoCuentaCliente(this.editbanco.Text, this.editoficina.Text, this.editdc.Text, this.editcuenta.Text))
                {
                    MessageBox.Show("La cuenta introducida no es correcta", "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // An empty IBAN field is filled with the computed prefix. A typed one must
                    // match it exactly, or the save is aborted and the expected value is shown.
                    if (this.editiban.Text.Trim() == "")
                    {
                        this.editiban.Text = this.calcularIban(this.editbanco.Text + this.editoficina.Text + this.editdc.Text + this.editcuenta.Text, out correcto);
                    }
                    else
                    {
                        if (this.editiban.Text != this.calcularIban(this.editbanco.Text + this.editoficina.Text + this.editdc.Text + this.editcuenta.Text, out correcto))
                        {
                            MessageBox.Show("El IBAN introducido no es correcto para la cuenta introducida, IBAN Propuesto: " + this.calcularIban(this.editbanco.Text + this.editoficina.Text + this.editdc.Text + this.editcuenta.Text, out correcto), "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Sets the supplier on every save, so new rows from btnentrada are linked to
                    // this supplier.
                    bBanco.ProvBancoProveedorFk = this.iproveedor;
                    // Commits the pending binding edit into the business object before Save writes
                    // the collection.
                    this.bindingSource1.EndEdit();
                    this.erpProveedorBancoCollection1.Save();

                    this.bindingSource1.ResetBindings(false);
                    galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                    Habilita_Botonera_Aceptar_Cancelar(false);
                    this.gridControl1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Calcula el IBAN correspondiente a un CCC (20 dígitos) y suponiendo que este pertenece a España.
        /// El IBAN contiene el prefijo del país (ES) y los dos dígitos de control específicos.
        /// </summary>
        /// <param name="ccc">El CCC del que se desea calcular el IBAN</param>
        /// <param name="correcto">variable que retorna true o false si el CCC es correcto y por tanto se calcula
        /// el IBAN o no lo es y no se calcula el IBAN</param>
        /// <returns>El IBAN del CCC pasado como parámetro, si el CCC es incorrecto, se retorna cadena vacía ""</returns>
        protected string calcularIban(string ccc, out bool correcto)
        {
            // Returns only "ES" plus two check digits, such as "ES07", not the full IBAN;
            // editiban's MaxLength of 4 matches that length.
            ccc = ccc.Trim();
            if (ccc.Length != 20)
            {
                correcto = false;
                return "";
            }

            // Adds a fixed six-digit suffix, giving 26 digits. These are reduced modulo 97 in five
            // pieces, because the whole number is too large for int.
            ccc = ccc + "142800";
            string[] bloques = new string[5];

            bloques[0] = ccc.Substring(0, 5);
            bloques[1] = ccc.Substring(5, 5);
            bloques[2] = ccc.Substring(10, 5);
            bloques[3] = ccc.Substring(15, 5);
            bloques[4] = ccc.Substring(20, 6);

            // Each step puts the previous remainder, at most two digits, in front of the next
            // block, so no parsed value exceeds eight digits. Example: 12345 % 97 = 26, then
            // 2667890 % 97 = 2.
            int div = int.Parse(bloques[0]) % 97;
            string res = div.ToString();
            for (int i = 0; i < bloques.Length - 1; i++)
            {
                div = int.Parse(res + bloques[i + 1]) % 97;
                res = div.ToString();
            }

            // The remainder is between 0 and 96, so the check value is between 2 and 98.
            // Single-digit results are zero-padded: a remainder of 91 gives 7, which becomes "07".
            int digito1 = 98 - int.Parse(res);
            string digito = digito1.ToString();
            if (digito.Length == 1)
                digito = "0" + digito;

            correcto = true;
            return "ES" + digito;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // Discards the pending edit. recarga then reloads the rows from the query and disables
            // the fields again.
            this.bindingSource1.CancelEdit();
            this.bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            this.gridControl1.RefreshDataSource();
            this.gridControl1.Enabled = true;
            recarga();
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // Modifying edits the row already selected in place; unlike btnentrada, no row is
            // added.
            if (this.erpProveedorBancoCollection1.Count > 0)
            {
                this.gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operción");
            }
        }

        /// <summary>
        /// When the bank code field loses focus, looks up banco_nombre in ERP_BANCO by that code.
        /// Single quotes in the code are doubled so they stay inside the SQL literal.
        /// </summary>
        private void editbanco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty name is filled silently from the lookup. A different existing name is
            // replaced only if the user answers Yes.
            if (this.editNom.Text.Trim() == "")
            {
                object buscodigo = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + this.editbanco.Text.Trim().Replace("'", "''") + "'");
                // The name is used only when the lookup returns a string; a null or non-string
                // result leaves the name unchanged.
                if (buscodigo is string)
                {
                    String cad = (String)buscodigo;
                    this.editNom.Text = cad.Trim();
                }            
            }
            else
            {
                object buscodigo = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + this.editbanco.Text.Trim().Replace("'", "''") + "'");
                if (buscodigo is string)
                {
                    String cad = (String)buscodigo;
                    if (cad.Trim() != this.editNom.Text.Trim())
                    {
                        if (mbox.msgbox("Este banco se encuentra registrado en el sistema. ¿ Deseas cambiar el nombre al banco ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            this.editNom.Text = cad.Trim();
                        }
                    }
                }
            }
        }      
    }
}
