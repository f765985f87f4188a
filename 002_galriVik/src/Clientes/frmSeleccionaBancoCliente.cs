/*
 * Lets the user browse, add, edit, delete and print the bank accounts of one customer, whose id
 * comes in through the constructor. The grid and the editors in groupBox1 are all bound to
 * bindingSource1, which wraps erpClienteBancoCollection1, so they all show and edit the same
 * current row. On Load, recarga fills the collection and locks the editors. New and Modify unlock
 * the editors, disable the grid and swap the toolbar to Accept/Cancel. Accept validates the row,
 * works out or checks the two-letter IBAN prefix and its check digits, saves, and recomputes the
 * customer's SEPA authorization flag. Cancel discards the edit and reloads from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EntitySpaces.Core;
using galriVik.Genericas;

namespace galriVik.Clientes
{
    public class frmSeleccionaBancoCliente : FormBase
    {
        /// <summary>
        /// Backing store for bindingSource1, set in InitializeComponent. It holds only the rows
        /// loaded by recarga for icliente, and is saved as a whole on accept and delete.
        /// </summary>
        private ErpClienteBancoCollection erpClienteBancoCollection1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        public TiendaDatos.ClienteDS.ERP_CLIENTE_BANCORow idBanco = null;
        /// <summary>
        /// Id of the customer whose bank rows are shown. It stays -1 until the constructor sets it,
        /// and is used as the query filter, the foreign key given to saved rows, and the key for
        /// loading the customer record.
        /// </summary>
        private int icliente = -1;
        private BindingSource erpcliente;
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteClienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoclienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteDC;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteDefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteDefectoSv;
        private GroupBox groupBox1;
        private CheckBox checkBox2;
        private LabelControl labelControl1;
        private TextEdit editNom;
        private CheckBox checkBox1;
        private LabelControl labelControl8;
        private LabelControl labelControl29;
        private TextEdit editiban;
        private LabelControl labelControl2;
        private TextEdit editbanco;
        private LabelControl labelControl3;
        private TextEdit editoficina;
        private LabelControl labelControl4;
        private TextEdit editdc;
        private LabelControl labelControl5;
        private TextEdit editcuenta;
        private LabelControl labelControl9;
        private TextEdit textEdit2;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnentrada;
        private ToolStripButton btnmodifica;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre;
        private DevExpress.XtraGrid.Columns.GridColumn coliban;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private ToolStripButton Btnimprimir;
        private bool bCambioCliente = false;
       
        /// <summary>
        /// The id must be stored before the form is shown, because the Load handler calls recarga,
        /// which filters on it.
        /// </summary>
        public frmSeleccionaBancoCliente(int _idclt)
        {
			InitializeComponent();
            icliente = _idclt;
        }

        private void frmSeleccionaBancoCliente_Load(object sender, EventArgs e)
        {
            recarga();
        }
        /// <summary>
        /// Brings the form back to browse mode with fresh data: it rebuilds the query, reloads the
        /// rows and locks the editors. Both Load and Cancel call it.
        /// </summary>
        private void recarga()
        {
            // Clears earlier query conditions so that repeated calls do not stack Where clauses.
            this.erpClienteBancoCollection1.QueryReset();
            this.erpClienteBancoCollection1.Query.Where(this.erpClienteBancoCollection1.Query.BancoClienteClienteFk.Equal(this.icliente));
            // Ascending id order puts the rows in the sequence they were stored, so MoveFirst
            // lands on the lowest id.
            this.erpClienteBancoCollection1.Query.OrderBy(this.erpClienteBancoCollection1.Query.BancoClienteId.Ascending);
            this.erpClienteBancoCollection1.Query.Load();
            // Tells bound controls the list changed, so the grid and editors show the reloaded
            // rows rather than stale ones.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            // Locks every editor in the group box, so fields can only be changed after New or
            // Modify.
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls,false,"255");
        }

        /// <summary>
        /// Starts entry of a new bank row. The row is appended to the collection and made current,
        /// so the bound editors write into it.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            ErpClienteBanco f = erpClienteBancoCollection1.AddNew();
            // AddNew appends at the end; moving to the last position makes the new row the current
            // one for every bound control.
            bindingSource1.MoveLast();
            // The grid is disabled while editing so the current row cannot change under the
            // editors until Accept or Cancel.
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            // Both default flags start unchecked for a new row; Accept reads these boxes to decide
            // which rows lose their default flag.
            checkBox1.Checked= false;
            checkBox2.Checked = false;
            editNom.Focus();
        }
        /// <summary>
        /// Switches the toolbar between browse mode (hab false: New, Modify, Delete, Print, Exit)
        /// and edit mode (hab true: Accept and Cancel only). The two groups are always shown
        /// exclusively.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            Btnimprimir.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // Editing needs at least one loaded row; with an empty collection there is no current
            // row to bind.
            if (erpClienteBancoCollection1.Count > 0)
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

        /// <summary>
        /// Deletes the current row after confirmation, saves at once, then recomputes the
        /// customer's SEPA flag with the same rule used in btnacepta_Click.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpClienteBancoCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el Banco seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Current is the row selected in the grid, because the grid and editors share
                    // bindingSource1.
                    ErpClienteBanco p = (ErpClienteBanco)bindingSource1.Current;
                    p.MarkAsDeleted();


                    // The deletion is written to the database immediately; no Accept step is
                    // needed.
                    erpClienteBancoCollection1.Save();
                    ErpCliente clt = new ErpCliente();
                    clt.LoadByPrimaryKey(this.icliente);

                    // The customer's SEPA authorization ends true only when the loop below finds
                    // at least one row not marked inactive, and every row not marked inactive has
                    // its Sepa flag set. Inactive rows are ignored. Null flags count as false
                    // through GetValueOrDefault. For example, with two active rows both flagged
                    // Sepa, the result is true; if one of them is unflagged, or all rows are
                    // inactive, the result is false.
                    bool autorizacion = true;
                    if (erpClienteBancoCollection1.Count >= 1)
                        clt.ClienteAutorizacionSepa = true;
                    else clt.ClienteAutorizacionSepa = false;

                    foreach (ErpClienteBanco bco in erpClienteBancoCollection1)
                    {
                        if (!bco.BancoclienteSepa.GetValueOrDefault())
                        {
                            if (!bco.BancoclienteInactivo.GetValueOrDefault())
                            {
                                clt.ClienteAutorizacionSepa = false;
                            }
                        }
                        if (!bco.BancoclienteInactivo.GetValueOrDefault())
                            autorizacion = false;
                    }
                    // autorizacion is still true here only when no row is active (or none was
                    // visited), which forces the flag to false.
                    if (autorizacion)
                        clt.ClienteAutorizacionSepa = false;
                    clt.Save();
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
        /// Abandons the edit and returns to browse mode. The final recarga reloads from the
        /// database, so a row added by New and never saved is dropped from the collection.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            this.gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }

        /// <summary>
        /// Computes only the country prefix plus two check digits ("ES" and two digits) for a
        /// 20-digit Spanish account code, using the mod-97 remainder method for IBAN check digits.
        /// correcto reports whether a value was computed. Any input that is not exactly 20
        /// characters after trimming gives "" and false.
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
				// A fixed six-digit suffix is appended, giving 26 digits. This is too long for an
				// int, so the remainder is taken in chunks.
				ccc = ccc.ToString().Trim() + "142800";
				string[] s = new string[5];
				
				// The chunks are 5+5+5+5+6 characters, covering all 26 digits. int.Parse throws if
				// any chunk holds a non-digit.
				s[0] = ccc.Substring(0,5);
				s[1] = ccc.Substring(5,5);
				s[2] = ccc.Substring(10,5);
				s[3] = ccc.Substring(15,5);
				s[4] = ccc.Substring(20,6);
				

				//Algoritmo calcular iban
				int resto = int.Parse(s[0]) % 97;
				string mod = resto.ToString();

				// Each step prefixes the previous remainder (at most two digits) to the next
				// chunk, so every parsed value has at most eight digits and fits in an int. The
				// final remainder equals the remainder of the whole 26-digit number.
				for (int i = 0; i < s.Length-1 ; i++)
				{
					resto = int.Parse(mod + s[i+1]) % 97;
					mod = resto.ToString();
				}
				// The check digits are 98 minus the remainder. For example, a remainder of 5 gives
				// 93 and the result "ES93"; a remainder of 90 gives 8, which is padded to "08" for
				// "ES08".
				int rest = 98 - int.Parse(mod);
				string re = rest.ToString();
				if(re.Length == 1) re = "0" + re;
				correcto = true;
				return "ES" + re;
			}
		}

        /// <summary>
        /// Saves the row being entered or edited. The fields are checked in order: name, bank,
        /// branch, DC, account. The first empty one gets a message and focus, and nothing is saved.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (editNom.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío");
                editNom.Focus();
            }
            else
                        if (editbanco.Text.Trim() == "")
                        {
                            MessageBox.Show("El campo banco no puede estar vacío");
                            editbanco.Focus();
                        }
                        else
                            if (editoficina.Text.Trim() == "")
                            {
                                MessageBox.Show("El campo oficina no puede estar vacío");
                                editoficina.Focus();
                            }
                            else
                                if (editdc.Text.Trim() == "")
                                {
                                    MessageBox.Show("El campo DC no puede estar vacio");
                                    editdc.Focus();
                                }
                                else
                                    if (editcuenta.Text.Trim() == "")
                                    {
                                        MessageBox.Show("El campo cuenta no puede estar vacio");
                                        editcuenta.Focus();
                                    }
                                    else
                                    {
                                        // The row being edited is the current item of
                                        // bindingSource1, which New or Modify set up.
                                        ErpClienteBanco p = (ErpClienteBanco)bindingSource1.Current;
                                        // Only one row may be the default. Checking the box clears
                                        // the flag on every loaded row and then sets it on this
                                        // row.
                                        if (checkBox1.Checked)
                                        {
                                            foreach (ErpClienteBanco bc in erpClienteBancoCollection1)
                                            {
                                                bc.BancoClienteDefecto = false;
                                            }
                                            p.BancoClienteDefecto = true;
                                        }
                                        else
                                        {
                                            p.BancoClienteDefecto = false;
                                        }

                                        // The same one-default rule applies separately to the
                                        // service default flag.
                                        if (checkBox2.Checked)
                                        {
                                            foreach (ErpClienteBanco bc in erpClienteBancoCollection1)
                                            {
                                                bc.BancoClienteDefectoSv = false;
                                            }
                                            p.BancoClienteDefectoSv = true;
                                        }
                                        else
                                        {
                                            p.BancoClienteDefectoSv = false;
                                        }
                                        string bcc = editbanco.Text + editoficina.Text + editdc.Text + editcuenta.Text;
                                        bool correcto;
                                        // An empty IBAN field is filled with the computed prefix.
                                        // If the four parts do not total 20 characters,
                                        // calcularIban returns "" and the field stays empty.
                                        if (this.editiban.Text.Trim()=="")
                                        {
                                            this.editiban.Text = calcularIban(editbanco.Text + editoficina.Text + editdc.Text + editcuenta.Text, out correcto);

                                        }
                                        else
                                        {
                                            // A prefix starting with "ES" must match the computed
                                            // one exactly, or the save is stopped and the correct
                                            // prefix is shown. Prefixes for other countries are
                                            // not checked here.
                                            if (this.editiban.Text.StartsWith("ES", StringComparison.Ordinal))
                                            {
                                                if (this.editiban.Text != calcularIban(editbanco.Text + editoficina.Text + editdc.Text + editcuenta.Text, out correcto))
                                                {
                                                    MessageBox.Show("El IBAN introducido no es correcto para la cuenta introducida, IBAN Propuesto: "+calcularIban(editbanco.Text + editoficina.Text + editdc.Text + editcuenta.Text, out correcto), "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                    return;
                                                }
                                            }
                                        }
                                        // For a four-character "ES" prefix, the joined account
                                        // must be 20 characters and must pass
                                        // TiendaComun.Funciones.ValidaCodigoCuentaCliente before
                                        // saving goes on.
                                        if (editiban.Text.Length == 4)
                                        {
                                            if (editiban.Text.Substring(0, 2) == "ES")
                                            {
                                                if (bcc.Length != 20)
                                                {
                                                    MessageBox.Show("La cuenta introducida no es correcta. Número de digitos Inferior a 20", "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                    return;
                                                }
                                                else if (!TiendaComun.Funciones.ValidaCodigoCuentaCliente(editbanco.Text, editoficina.Text, editdc.Text, editcuenta.Text))
                                                {
                                                    MessageBox.Show("La cuenta introducida no es correcta", "Cuenta Bancaria", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                    return;
                                                }
                                            }
                                        }
                                        // The row is tied to this form's customer, which matters
                                        // for rows created by New.
                                        p.BancoClienteClienteFk = this.icliente;
                                        // EndEdit commits pending editor values into the entity
                                        // before Save, so the last typed field is not lost.
                                        this.bindingSource1.EndEdit();

                                        erpClienteBancoCollection1.Save();
                                        ErpCliente clt = new ErpCliente();
                                        clt.LoadByPrimaryKey(this.icliente );

                                        // The customer's SEPA flag is recomputed with the same
                                        // rule as in btneliminar_Click, now including the row just
                                        // saved.
                                        bool autorizacion = true;
                                        if (erpClienteBancoCollection1.Count >= 1)
                                            clt.ClienteAutorizacionSepa = true;
                                        else clt.ClienteAutorizacionSepa = false;

                                        foreach (ErpClienteBanco bco in erpClienteBancoCollection1)
                                        {
                                            if (!bco.BancoclienteSepa.GetValueOrDefault())
                                            {
                                                if (!bco.BancoclienteInactivo.GetValueOrDefault())
                                                {
                                                    clt.ClienteAutorizacionSepa = false;
                                                }
                                            }
                                            if (!bco.BancoclienteInactivo.GetValueOrDefault())
                                                autorizacion = false;
                                        }
                                        if (autorizacion)
                                            clt.ClienteAutorizacionSepa = false;
                                        clt.Save();
                                        // Browse mode is restored without reloading, unlike
                                        // Cancel, so the grid keeps the saved collection as it is
                                        // in memory.
                                        bindingSource1.ResetBindings(false);
                                        Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                                        Habilita_Botonera_Aceptar_Cancelar(false);
                                        this.gridControl1.Enabled = true;
                                    }
        }

        /// <summary>
        /// Esc closes the form. Down and Return pass 1 to mcontrol, and Up passes -1.
        /// </summary>
        private void frmSeleccionaBancoCliente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }

        /// <summary>
        /// When the bank code field loses focus, the bank name is looked up by code in ERP_BANCO.
        /// An empty name field is filled silently. A name that differs from the registered one is
        /// replaced only if the user answers Yes.
        /// </summary>
        private void editbanco_Validating(object sender, CancelEventArgs e)
        {
            if (editNom.Text.Trim() == "")
            {
                // Single quotes in the code are doubled before being put into the condition
                // string. A lookup that does not return a string (no match) leaves the name
                // unchanged.
                object o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + editbanco.Text.Trim().Replace("'", "''") + "'");
                if (o1 is string)
                {
                    string s = (string)o1;
                    editNom.Text = s.Trim();
                }
            
            }
            else
            {
                object o1 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_nombre", "banco_codigo='" + editbanco.Text.Trim().Replace("'", "''") + "'");
                if (o1 is string)
                {
                    string s = (string)o1;
                    if(s.Trim() != editNom.Text.Trim())
                        if(mbox.msgbox("Este banco se encuentra registrado en el sistema. ¿ Deseas cambiar el nombre al banco ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question,false)== DialogResult.Yes)
                        {
                            this.editNom.Text = s.Trim();
                        }
                }
            }
        }

        /// <summary>
        /// Prints a customer report limited to this customer and the selected bank row. Nothing
        /// happens when no grid row is selected.
        /// </summary>
        private void Btnimprimir_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                ErpClienteBanco p = (ErpClienteBanco)this.bindingSource1.Current;
                List<int> ids = new List<int>();
                ids.Add(this.icliente);
                ErpClienteCollection col = new ErpClienteCollection();
                // The customer list holds only icliente; the bank id comes from the current row,
                // with a null id turned into 0.
                col.CustomCargarClientesConBanco(ids, p.BancoClienteId.GetValueOrDefault());
                galriVik.Informes2.Clientes.Clientes informe = new galriVik.Informes2.Clientes.Clientes();
                informe.DataSource = col;

                // The dialog is shown modally and disposed right after it closes, so its resources
                // are released each time.
                galriVik.Informes2.ImprimirInforme imp = new galriVik.Informes2.ImprimirInforme(informe, "Clientes");
                imp.ids_clientes = ids;
                imp.ShowDialog();
                imp.Dispose();             
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not when finalizing; the base
            // class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaBancoCliente));
            this.erpClienteBancoCollection1 = new BusinessObjects.ErpClienteBancoCollection();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBancoClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteClienteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoclienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteDefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteDefectoSv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliban = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.erpcliente = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.editNom = new DevExpress.XtraEditors.TextEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.editiban = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.editbanco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.editoficina = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.editdc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.editcuenta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.Btnimprimir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpcliente)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editiban.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editbanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoficina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(848, 482);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(848, 33);
            this.lblTitulo.Text = "Bancos del Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(848, 482);
            // 
            // erpClienteBancoCollection1
            // 
            this.erpClienteBancoCollection1.AllowDelete = true;
            this.erpClienteBancoCollection1.AllowEdit = true;
            this.erpClienteBancoCollection1.AllowNew = true;
            this.erpClienteBancoCollection1.EnableHierarchicalBinding = true;
            this.erpClienteBancoCollection1.Filter = "";
            this.erpClienteBancoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpClienteBancoCollection1.Sort = "";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(848, 239);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpClienteBancoCollection1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBancoClienteId,
            this.colBancoClienteClienteFk,
            this.colBancoclienteCodigo,
            this.colBancoClienteOficina,
            this.colBancoClienteDC,
            this.colBancoClienteCuenta,
            this.colBancoClienteObservacion,
            this.colBancoClienteDefecto,
            this.colBancoClienteDefectoSv,
            this.colnombre,
            this.coliban});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBancoClienteId
            // 
            this.colBancoClienteId.FieldName = "BancoClienteId";
            this.colBancoClienteId.Name = "colBancoClienteId";
            // 
            // colBancoClienteClienteFk
            // 
            this.colBancoClienteClienteFk.FieldName = "BancoClienteClienteFk";
            this.colBancoClienteClienteFk.Name = "colBancoClienteClienteFk";
            // 
            // colBancoclienteCodigo
            // 
            this.colBancoclienteCodigo.Caption = "Codigo";
            this.colBancoclienteCodigo.FieldName = "BancoclienteCodigo";
            this.colBancoclienteCodigo.Name = "colBancoclienteCodigo";
            this.colBancoclienteCodigo.Visible = true;
            this.colBancoclienteCodigo.VisibleIndex = 2;
            // 
            // colBancoClienteOficina
            // 
            this.colBancoClienteOficina.Caption = "Oficina";
            this.colBancoClienteOficina.FieldName = "BancoClienteOficina";
            this.colBancoClienteOficina.Name = "colBancoClienteOficina";
            this.colBancoClienteOficina.Visible = true;
            this.colBancoClienteOficina.VisibleIndex = 3;
            // 
            // colBancoClienteDC
            // 
            this.colBancoClienteDC.Caption = "DC";
            this.colBancoClienteDC.FieldName = "BancoClienteDC";
            this.colBancoClienteDC.Name = "colBancoClienteDC";
            this.colBancoClienteDC.Visible = true;
            this.colBancoClienteDC.VisibleIndex = 4;
            this.colBancoClienteDC.Width = 50;
            // 
            // colBancoClienteCuenta
            // 
            this.colBancoClienteCuenta.Caption = "Cuenta";
            this.colBancoClienteCuenta.FieldName = "BancoClienteCuenta";
            this.colBancoClienteCuenta.Name = "colBancoClienteCuenta";
            this.colBancoClienteCuenta.Visible = true;
            this.colBancoClienteCuenta.VisibleIndex = 5;
            // 
            // colBancoClienteObservacion
            // 
            this.colBancoClienteObservacion.FieldName = "BancoClienteObservacion";
            this.colBancoClienteObservacion.Name = "colBancoClienteObservacion";
            // 
            // colBancoClienteDefecto
            // 
            this.colBancoClienteDefecto.Caption = "Por Defecto";
            this.colBancoClienteDefecto.FieldName = "BancoClienteDefecto";
            this.colBancoClienteDefecto.Name = "colBancoClienteDefecto";
            this.colBancoClienteDefecto.Visible = true;
            this.colBancoClienteDefecto.VisibleIndex = 6;
            this.colBancoClienteDefecto.Width = 80;
            // 
            // colBancoClienteDefectoSv
            // 
            this.colBancoClienteDefectoSv.Caption = "Por. Def. Ser";
            this.colBancoClienteDefectoSv.FieldName = "BancoClienteDefectoSv";
            this.colBancoClienteDefectoSv.Name = "colBancoClienteDefectoSv";
            this.colBancoClienteDefectoSv.Visible = true;
            this.colBancoClienteDefectoSv.VisibleIndex = 7;
            this.colBancoClienteDefectoSv.Width = 80;
            // 
            // colnombre
            // 
            this.colnombre.Caption = "Nombre";
            this.colnombre.FieldName = "BancoclienteNombre";
            this.colnombre.Name = "colnombre";
            this.colnombre.Visible = true;
            this.colnombre.VisibleIndex = 0;
            this.colnombre.Width = 150;
            // 
            // coliban
            // 
            this.coliban.Caption = "Iban";
            this.coliban.FieldName = "BancoclienteIban";
            this.coliban.Name = "coliban";
            this.coliban.Visible = true;
            this.coliban.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.editNom);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.labelControl29);
            this.groupBox1.Controls.Add(this.editiban);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.editbanco);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.editoficina);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.editdc);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.editcuenta);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.textEdit2);
            this.groupBox1.Location = new System.Drawing.Point(12, 289);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(823, 139);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Banco";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "BancoclienteInactivo", true));
            this.checkBox4.Location = new System.Drawing.Point(737, 26);
            this.checkBox4.Margin = new System.Windows.Forms.Padding(15, 3, 175, 3);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(65, 17);
            this.checkBox4.TabIndex = 88;
            this.checkBox4.Text = "Inactivo";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "BancoclienteSepa", true));
            this.checkBox3.Location = new System.Drawing.Point(622, 27);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(15, 3, 175, 3);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(112, 17);
            this.checkBox3.TabIndex = 87;
            this.checkBox3.Text = "Autorización Sepa";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "BancoClienteDefectoSv", true));
            this.checkBox2.Location = new System.Drawing.Point(465, 28);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(15, 3, 175, 3);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(154, 17);
            this.checkBox2.TabIndex = 86;
            this.checkBox2.Text = "Banco Por defecto Servicio";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 27);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "Nombre:";
            // 
            // editNom
            // 
            this.editNom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BancoclienteNombre", true));
            this.editNom.Location = new System.Drawing.Point(65, 24);
            this.editNom.Name = "editNom";
            this.editNom.Properties.MaxLength = 250;
            this.editNom.Size = new System.Drawing.Size(270, 20);
            this.editNom.TabIndex = 70;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "BancoClienteDefecto", true));
            this.checkBox1.Location = new System.Drawing.Point(342, 27);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(15, 3, 175, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(115, 17);
            this.checkBox1.TabIndex = 71;
            this.checkBox1.Text = "Banco Por Defecto";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(13, 50);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(724, 13);
            this.labelControl8.TabIndex = 82;
            this.labelControl8.Text = "Número de cuenta:";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(101, 72);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(31, 13);
            this.labelControl29.TabIndex = 69;
            this.labelControl29.Text = " IBAN:";
            // 
            // editiban
            // 
            this.editiban.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BancoclienteIban", true));
            this.editiban.Location = new System.Drawing.Point(138, 69);
            this.editiban.Name = "editiban";
            this.editiban.Properties.MaxLength = 4;
            this.editiban.Size = new System.Drawing.Size(92, 20);
            this.editiban.TabIndex = 77;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(236, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 73;
            this.labelControl2.Text = "Código:";
            // 
            // editbanco
            // 
            this.editbanco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BancoclienteCodigo", true));
            this.editbanco.Location = new System.Drawing.Point(279, 69);
            this.editbanco.Name = "editbanco";
            this.editbanco.Properties.Mask.EditMask = "[0-9]+";
            this.editbanco.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editbanco.Properties.MaxLength = 4;
            this.editbanco.Size = new System.Drawing.Size(95, 20);
            this.editbanco.TabIndex = 78;
            this.editbanco.Validating += new System.ComponentModel.CancelEventHandler(this.editbanco_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(380, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 74;
            this.labelControl3.Text = "Oficina:";
            // 
            // editoficina
            // 
            this.editoficina.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BancoClienteOficina", true));
            this.editoficina.Location = new System.Drawing.Point(428, 69);
            this.editoficina.Name = "editoficina";
            this.editoficina.Properties.Mask.EditMask = "[0-9]+";
            this.editoficina.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editoficina.Properties.MaxLength = 4;
            this.editoficina.Size = new System.Drawing.Size(98, 20);
            this.editoficina.TabIndex = 79;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(532, 72);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 75;
            this.labelControl4.Text = "DC:";
            // 
            // editdc
            // 
            this.editdc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BancoClienteDC", true));
            this.editdc.Location = new System.Drawing.Point(559, 69);
            this.editdc.Name = "editdc";
            this.editdc.Properties.Mask.EditMask = "[0-9]+";
            this.editdc.Properties.MaxLength = 2;
            this.editdc.Size = new System.Drawing.Size(45, 20);
            this.editdc.TabIndex = 80;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(610, 72);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 76;
            this.labelControl5.Text = "Cuenta:";
            // 
            // editcuenta
            // 
            this.editcuenta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BancoClienteCuenta", true));
            this.editcuenta.Location = new System.Drawing.Point(657, 69);
            this.editcuenta.Name = "editcuenta";
            this.editcuenta.Properties.Mask.EditMask = "[0-9]+";
            this.editcuenta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcuenta.Properties.MaxLength = 10;
            this.editcuenta.Size = new System.Drawing.Size(145, 20);
            this.editcuenta.TabIndex = 81;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(12, 103);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(79, 13);
            this.labelControl9.TabIndex = 84;
            this.labelControl9.Text = "Observaciones:";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BancoClienteObservacion", true));
            this.textEdit2.Location = new System.Drawing.Point(101, 100);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.MaxLength = 50;
            this.textEdit2.Size = new System.Drawing.Size(701, 20);
            this.textEdit2.TabIndex = 85;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.Btnimprimir,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 453);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(848, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 44;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // Btnimprimir
            // 
            this.Btnimprimir.Image = global::galriVik.Resource22.document_print;
            this.Btnimprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btnimprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btnimprimir.Name = "Btnimprimir";
            this.Btnimprimir.Size = new System.Drawing.Size(79, 26);
            this.Btnimprimir.Text = "Imprimir";
            this.Btnimprimir.Click += new System.EventHandler(this.Btnimprimir_Click);
            // 
            // frmSeleccionaBancoCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 482);
            this.Name = "frmSeleccionaBancoCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bancos del Cliente";
            this.Titulo = "Bancos del Cliente";
            this.Load += new System.EventHandler(this.frmSeleccionaBancoCliente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaBancoCliente_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erpcliente)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editiban.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editbanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoficina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

	}
}
