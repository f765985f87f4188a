/*
 * Lists and edits the branch records of a single client, held in erpDelegacionesCollection1 and
 * bound through bindingSource1 to both the grid and the detail group box. On load the form picks
 * one of three layouts: ship (when TiendaComun.KeyData.Soy_Buque is set), vehicle (when taller.cfg
 * exists), or branch with address and role. It then calls recarga to load the rows. New and Modify
 * unlock the detail controls and swap the toolbar to Accept/Cancel. Accept checks the fields for
 * the active mode, rejects a duplicate number, then saves the whole collection. Every change of
 * current row re-syncs the unbound combos and refreshes the balance panel for the selected fiscal
 * year.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.Delegaciones
{
    public partial class FrmDelegaciones : ControlFormulario.FormBase
    {
        /// <summary>
        /// Client key passed to the constructor. It filters every query here and is stamped on new
        /// rows.
        /// </summary>
        private int cliente;
        /// <summary>
        /// Maps the role text shown in comboBoxRol to the two-digit code stored in RolCentro. The
        /// grid's unbound Rol column and bindingSource1_CurrentChanged decode the same codes by
        /// hand, so all three must change together.
        /// </summary>
        private Dictionary<string, string> MapRol;
        /// <summary>
        /// True while comboBoxSaldos is being refilled. Its SelectedIndexChanged handler checks it
        /// so the balance is not computed on a half-built list.
        /// </summary>
        private bool inicializando = false;
        /// <summary>
        /// Set once in Load from the presence of taller.cfg. Ship mode is tested first, so ship
        /// mode wins when both apply.
        /// </summary>
        private bool Soy_Taller = false;

        // Constructor
        public FrmDelegaciones(int _cliente)
        {
            // Builds the designer controls and bindings. It must run before anything below touches
            // a control.
            InitializeComponent();
            cliente = _cliente;

            // Mapa rol delegacion clientes
            MapRol = new Dictionary<string, string>();
            // Keys must match the item texts added in Inicializar_Combo_Rol exactly.
            // btnacepta_Click indexes this map with the selected text, and a missing key throws
            // KeyNotFoundException. "Ninguno" has no entry because index 0 is handled separately.
            MapRol.Add("Fiscal", "01");
            MapRol.Add("Receptor", "02");
            MapRol.Add("Pagador", "03");
            MapRol.Add("Comprador", "04");
            MapRol.Add("Cobrador", "05");
            MapRol.Add("Vendedor", "06");
            MapRol.Add("Receptor Pago", "07");
            MapRol.Add("Receptor Cobro", "08");
            MapRol.Add("Emisor", "09");
        }

        /// <summary>
        /// Reloads the client's rows and returns the form to read-only browsing. The steps are:
        /// reset the query, filter by client, order by Delegacion ascending, load, refresh
        /// bindings, select the first row, lock the detail controls, then recompute the balances.
        /// </summary>
        private  void recarga()
        {
           
            // Clears the previous Where/OrderBy so repeated reloads do not pile up conditions.
            erpDelegacionesCollection1.QueryReset();
            erpDelegacionesCollection1.Query.Where(this.erpDelegacionesCollection1.Query.ClienteFk == cliente);
            erpDelegacionesCollection1.Query.OrderBy(erpDelegacionesCollection1.Query.Delegacion.Ascending);
            erpDelegacionesCollection1.Query.Load();
            // false refreshes values only; the list schema is unchanged.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            // Detail controls stay disabled until New or Modify enables them again.
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            recalcula_saldos();
        }

        private void labelControl21_Click(object sender, EventArgs e)
        {

        }

        private void labelControl25_Click(object sender, EventArgs e)
        {

        }

        private void labelControl29_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Chooses the layout for the current mode before the first load. The branch panel's
        /// position is saved so an alternative panel can be placed in the same spot.
        /// </summary>
        private void FrmDelegaciones_Load(object sender, EventArgs e)
        {
            int temp_pos_y, temp_pos_x;
            temp_pos_y = this.panelDeleg.Location.Y;
            temp_pos_x = this.panelDeleg.Location.X;

            // Vehicle mode depends only on the existence of this configuration file.
            Soy_Taller = TiendaComun.KeyData.Existe_cfg("taller.cfg");

            if (TiendaComun.KeyData.Soy_Buque)
            {
                this.Titulo = "Buques del Cliente";
                this.Text = "Buques del Cliente";
                labelDeleg.Text = "Buque:";
                labelnombre.Text = "Nombre Buque:";
                labeldescrip.Text = "Descripción Buque:";
                this.Delegacion.Caption = "Buque";

                groupBox1.Text = "Datos del Buque";
                this.panelDeleg.Visible = false;
                this.panelBuque.Visible = true;
                this.paneltaller.Visible = false;
                this.colDireccion.Visible = false;
                this.colCodCentro.Visible = false;
                this.colCodigoPostal.Visible = false;
                this.colPoblacion.Visible = false;
                this.colProvincia.Visible = false;
                this.colFacturaE.Visible = false;
                this.colRolCentro.Visible = false;
                this.Rol.Visible = false;
                this.colnombre.Caption = "Nombre Buque";
                this.comboBoxpais.SelectedValue = 6;

                // The ship's country list is filled before SelectedValue is set; an empty combo
                // would have no item to match the value 6.
                TiendaComun.CMBHelper.CargarPaises(this.comboBoxPaisBuque);

                this.comboBoxPaisBuque.SelectedValue = 6;

                // The ship panel takes the hidden branch panel's place in the group box.
                this.panelBuque.Location = new System.Drawing.Point(temp_pos_x, temp_pos_y);
            }
            else
            {
                if (Soy_Taller)
                {
                    this.Titulo = "Vehículos del Cliente";
                    this.Text = "Vehículos del Cliente";
                    labelDeleg.Text = "Vehículo:";
                    labelnombre.Text = "Nombre Vehículo:";
                    labeldescrip.Text = "Descripción Vehículo:";
                    this.Delegacion.Caption = "Vehículo";

                    groupBox1.Text = "Datos del Vehículo";
                    this.panelDeleg.Visible = false;
                    this.panelBuque.Visible = false;
                    this.paneltaller.Visible = true;
                    this.colDireccion.Visible = false;
                    this.colCodCentro.Visible = false;
                    this.colCodigoPostal.Visible = false;
                    this.colPoblacion.Visible = false;
                    this.colProvincia.Visible = false;
                    this.colFacturaE.Visible = false;
                    this.colRolCentro.Visible = false;
                    this.Rol.Visible = false;
                    this.colMatricula.Visible = true;
                    this.colNumBastidor.Visible = true;
                    this.colnombre.Caption = "Nombre Vehículo";
                    this.colImo.Visible = false;

                    this.panelBuque.Location = new System.Drawing.Point(temp_pos_x, temp_pos_y);
                }
                else
                {
                    // Only branch mode fills comboBoxpais and the role combo, because only the
                    // branch panel shows them.
                    TiendaComun.CMBHelper.CargarPaises(this.comboBoxpais);

                    this.panelBuque.Visible = false;
                    this.panelDeleg.Visible = true;
                    this.paneltaller.Visible = false;
                    this.colImo.Visible = false;
                    this.Colnacionalidad.Visible = false;
                    // Inicialización Combo Rol
                    Inicializar_Combo_Rol();
                }
            }

            // Runs last so the first row is shown in the final layout, with captions and columns
            // already adjusted.
            recarga();
        }

        /// <summary>
        /// Toggles the toolbar between browse and edit states. Each assignment yields hab, so
        /// hab=true shows Accept and Cancel and hides New, Modify, Delete and Exit; hab=false does
        /// the reverse.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !(btnacepta.Visible = hab);
            btnmodifica.Visible = !(btncancela.Visible = hab);
            btneliminar.Visible = bSalir.Visible = !hab;
        }

        /// <summary>
        /// Item order is a contract: index n from 1 to 9 stands for role code "0n", as
        /// bindingSource1_CurrentChanged assumes. Index 0 means no role and stores an empty code.
        /// </summary>
        private void Inicializar_Combo_Rol()
        {
            comboBoxRol.Items.Add("Ninguno");
            comboBoxRol.Items.Add("Fiscal");
            comboBoxRol.Items.Add("Receptor");
            comboBoxRol.Items.Add("Pagador");
            comboBoxRol.Items.Add("Comprador");
            comboBoxRol.Items.Add("Cobrador");
            comboBoxRol.Items.Add("Vendedor");
            comboBoxRol.Items.Add("Receptor Pago");
            comboBoxRol.Items.Add("Receptor Cobro");
            comboBoxRol.Items.Add("Emisor");
        }

        /// <summary>
        /// Appends a new record, selects it and proposes the next free number. The grid is disabled
        /// so the user cannot move to another row while the new one is unsaved.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpDelegaciones C = erpDelegacionesCollection1.AddNew();
            bindingSource1.MoveLast();

            C.ClienteFk =  cliente;
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);

            checkBox1.Checked = false;

            if (TiendaComun.KeyData.Soy_Buque)
            {
                comboBoxPaisBuque.SelectedValue = 6;
            }
            else
            {
                comboBoxpais.SelectedValue = 6;
            }

            // A separate entity loads the stored row with the highest Delegacion for this client
            // (top 1, descending). The proposed number is that value plus one. For example, stored
            // numbers 1, 2 and 5 give 6.
            BusinessObjects.ErpDelegaciones r = new BusinessObjects.ErpDelegaciones();
            r.Query.es.Top = 1;
            r.Query.Where(r.Query.ClienteFk == cliente);
            r.Query.OrderBy(r.Query.Delegacion.Descending);
            r.Query.Load();
            // A null Delegacion means the client has no stored rows, so numbering starts at 1.
            if (r.Delegacion == null) numdelg.Text = "1";
            else numdelg.Text = Convert.ToString(r.Delegacion + 1);

            editNom.Focus();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate fires any pending Validating handlers, such as the province and locality
            // code lookups. If one cancels, nothing is saved.
            if (!this.Validate())
            {
                return;
            }

            // Branch mode needs the number, address, locality, province and postal code. It also
            // needs a centre code when FacturaE is checked.
            if (TiendaComun.KeyData.Soy_Buque == false & Soy_Taller == false)
            {
                if (this.numdelg.Text.Trim() == "")
                {
                    MessageBox.Show("El campo número de degelación no puede estar vacío");
                    this.numdelg.Focus();
                    return;
                }

                // The record being edited, which is either the newly added row or the row selected
                // for Modify.
                BusinessObjects.ErpDelegaciones r = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;
                if (this.checkBox1.Checked)
                {
                    if (this.editcodcentro.Text.Trim() == "")
                    {
                        MessageBox.Show("El campo número de centro no puede estar vacío, si la delegacion está marcada para FacturaE");
                        this.editcodcentro.Focus();
                        return;
                    }
                }
                else
                {
                    // Unchecked means the record is written with FacturaE explicitly false.
                    r.FacturaE = false;
                }

                // editpob is read-only and filled by tCodLocEnv_Validating, so focus goes to the
                // locality code box instead.
                if (this.editpob.Text.Trim() == "")
                {
                    MessageBox.Show("El campo Localidad no puede estar vacío.");
                    this.tCodLocEnv.Focus();
                    return;
                }
                if (this.editdirec.Text.Trim() == "")
                {
                    MessageBox.Show("El campo dirección no puede estar vacío.");
                    this.editdirec.Focus();
                    return;
                }
                if (this.editprov.Text.Trim() == "")
                {
                    MessageBox.Show("El campo provincia no puede estar vacío.");
                    this.tCodProvEnv.Focus();
                    return;
                }
                if (this.editcp.Text.Trim() == "")
                {
                    MessageBox.Show("El campo Código Postal no puede estar vacío.");
                    this.editcp.Focus();
                    return;
                }
                // Index 0 ("Ninguno") stores an empty code. Any other item is translated through
                // MapRol, for example "Pagador" becomes "03".
                if (this.comboBoxRol.SelectedIndex != 0)
                {
                    object selectedItem = comboBoxRol.SelectedItem;
                    r.RolCentro = MapRol[selectedItem.ToString()];
                }
                else
                {
                    r.RolCentro = "";
                }

                // Duplicate check: looks for another stored row of this client with the same
                // number. When editing, the record's own Id is excluded; a new record has a null
                // Id and needs no exclusion. numdelg accepts at most 4 digits, so the value, at
                // most 9999, fits Convert.ToInt16.
                BusinessObjects.ErpDelegaciones RPais = new BusinessObjects.ErpDelegaciones();
                if (r.Id != null)
                {
                    RPais.Query.Where(RPais.Query.ClienteFk == cliente && RPais.Query.Delegacion == Convert.ToInt16(numdelg.Text) && RPais.Query.Id != r.Id);
                }
                else
                {
                    RPais.Query.Where(RPais.Query.ClienteFk == cliente && RPais.Query.Delegacion == Convert.ToInt16(numdelg.Text));
                }

                // Load returns true when at least one row matched, which means the number is
                // taken.
                if (RPais.Query.Load())
                {
                    MessageBox.Show("Error: El cliente ya dispone de una delegación con el mismo número.");
                    this.numdelg.Focus();
                    return;
                }
                // comboBoxpais has no data binding, so its value is copied into the record by hand
                // here.
                r.Pais = (int)Convert.ToInt16(this.comboBoxpais.SelectedValue);

            }
            else
            {
                // Vehicle mode requires a registration number and a free vehicle number for this
                // client.
                if (Soy_Taller)
                {
                    //nuevo taller
                    if (this.txtmatricula.Text.Trim() == "")
                    {
                        MessageBox.Show("El campo matrícula no puede estar vacío");
                        this.numdelg.Focus();
                        return;
                    }

                    BusinessObjects.ErpDelegaciones r = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;

                    BusinessObjects.ErpDelegaciones RPais = new BusinessObjects.ErpDelegaciones();
                    if (r.Id != null)
                    {
                        RPais.Query.Where(RPais.Query.ClienteFk == cliente && RPais.Query.Delegacion == Convert.ToInt16(numdelg.Text) && RPais.Query.Id != r.Id);
                    }
                    else
                    {
                        RPais.Query.Where(RPais.Query.ClienteFk == cliente && RPais.Query.Delegacion == Convert.ToInt16(numdelg.Text));
                    }

                    if (RPais.Query.Load())
                    {
                        MessageBox.Show("Error: El cliente ya dispone de un Vehículo con el mismo número.");
                        this.numdelg.Focus();
                        return;
                    }
                    // Clears the conditions built for the duplicate check.
                    RPais.QueryReset();
                }
                else
                {
                    // Ship mode requires a number that is free for this client. A non-empty IMO
                    // must also be unused by every other stored record.
                    if (this.numdelg.Text.Trim() == "")
                    {
                        MessageBox.Show("El campo buque no puede estar vacío");
                        this.numdelg.Focus();
                        return;
                    }


                    BusinessObjects.ErpDelegaciones r = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;

                    BusinessObjects.ErpDelegaciones RPais = new BusinessObjects.ErpDelegaciones();
                    if (r.Id != null)
                    {
                        RPais.Query.Where(RPais.Query.ClienteFk == cliente && RPais.Query.Delegacion == Convert.ToInt16(numdelg.Text) && RPais.Query.Id != r.Id);
                    }
                    else
                    {
                        RPais.Query.Where(RPais.Query.ClienteFk == cliente && RPais.Query.Delegacion == Convert.ToInt16(numdelg.Text));
                    }

                    if (RPais.Query.Load())
                    {
                        MessageBox.Show("Error: El cliente ya dispone de un buque con el mismo número.");
                        this.numdelg.Focus();
                        return;
                    }
                    // Resets the query so the IMO lookup below does not inherit the client and
                    // number conditions.
                    RPais.QueryReset();

                    // ¿Existe IMO de Buque?
                    if (this.textEditIMO.Text.Trim() != "")
                    {
                        // The IMO query has no client filter, so uniqueness is checked against all
                        // clients' records. The record's own Id is excluded when editing.
                        if (r.Id != null)
                        {
                            RPais.Query.Where(RPais.Query.NumeroBarco == this.textEditIMO.Text.Trim() && RPais.Query.Id != r.Id);
                        }
                        else
                        {
                            RPais.Query.Where(RPais.Query.NumeroBarco == this.textEditIMO.Text.Trim());
                        }

                        if (RPais.Query.Load())
                        {
                            MessageBox.Show("Error: Ya existe registrado un buque con el mismo IMO.");
                            this.textEditIMO.Focus();
                            return;
                        }

                        // The trimmed IMO is stored; an empty field is stored as null.
                        r.NumeroBarco = this.textEditIMO.Text.Trim();
                    }
                    else
                        r.NumeroBarco = null;

                    // "0" is the value editcodNave_Validating writes for "no ship type", and it is
                    // persisted as null.
                    if (this.editcodNave.Text.Trim() == "0")
                        r.TipoNaveCod = null;

                    // comboBoxPaisBuque is unbound, so the ship's country is copied in by hand.
                    r.Pais = (int)Convert.ToInt16(this.comboBoxPaisBuque.SelectedValue);
                }
            }
            // EndEdit pushes pending control values into the record before Save writes the
            // collection. Afterwards the form returns to browse mode.
            bindingSource1.EndEdit();
            erpDelegacionesCollection1.Save();
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Fills the unbound Rol column by decoding the hidden RolCentro column's text. The mapping
        /// mirrors MapRol: "01" becomes "Fiscal", and any other value, empty included, becomes an
        /// empty string. Nothing is set in ship mode.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == Rol && e.IsGetData && !TiendaComun.KeyData.Soy_Buque)
            {
                string codigoRol = this.gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colRolCentro);
                switch (codigoRol)
                {
                    case "01":
                        e.Value = "Fiscal"; break;
                    case "02":
                        e.Value = "Receptor"; break;
                    case "03":
                        e.Value = "Pagador"; break;
                    case "04":
                        e.Value = "Comprador"; break;
                    case "05":
                        e.Value = "Cobrador"; break;
                    case "06":
                        e.Value = "Vendedor"; break;
                    case "07":
                        e.Value = "Receptor Pago"; break;
                    case "08":
                        e.Value = "Receptor Cobro"; break;
                    case "09":
                        e.Value = "Emisor"; break;
                    default: e.Value = ""; break;
                }
            }
        }

        /// <summary>
        /// Edits the current row in place. It needs at least one loaded row; otherwise it only
        /// shows a message.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (erpDelegacionesCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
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
        /// Discards pending edits on the current item, restores browse mode and calls recarga.
        /// recarga reloads the client's stored rows and locks the detail controls again.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            this.Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }

        /// <summary>
        /// Keeps the unbound combos in step with the selected record, since comboBoxpais,
        /// comboBoxRol and comboBoxPaisBuque have no data bindings. Branch mode maps RolCentro to
        /// an index, for example "05" selects index 5, "Cobrador". A missing country falls back to
        /// 6 and an unknown role to index 0. With no current row, the defaults are used. The
        /// balance panel is recomputed for every row change.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            BusinessObjects.ErpDelegaciones C = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;
            if (TiendaComun.KeyData.Soy_Buque == false && Soy_Taller == false)
            {
                if (C != null)
                {
                    if (C.Pais != null)
                        comboBoxpais.SelectedValue = C.Pais;
                    else
                        comboBoxpais.SelectedValue = 6;
                    if (C.RolCentro == "01")
                    {
                        comboBoxRol.SelectedIndex = 1;
                    }
                    else if (C.RolCentro == "02")
                    {
                        comboBoxRol.SelectedIndex = 2;
                    }
                    else if (C.RolCentro == "03")
                    {
                        comboBoxRol.SelectedIndex = 3;
                    }
                    else if (C.RolCentro == "04")
                    {
                        comboBoxRol.SelectedIndex = 4;
                    }
                    else if (C.RolCentro == "05")
                    {
                        comboBoxRol.SelectedIndex = 5;
                    }
                    else if (C.RolCentro == "06")
                    {
                        comboBoxRol.SelectedIndex = 6;
                    }
                    else if (C.RolCentro == "07")
                    {
                        comboBoxRol.SelectedIndex = 7;
                    }
                    else if (C.RolCentro == "08")
                    {
                        comboBoxRol.SelectedIndex = 8;
                    }
                    else if (C.RolCentro == "09")
                    {
                        comboBoxRol.SelectedIndex = 9;
                    }
                    else
                    {
                        comboBoxRol.SelectedIndex = 0;
                    }
                }
                else
                {
                    comboBoxRol.SelectedIndex = 0;
                    comboBoxpais.SelectedValue = 6;
                }
            }
            else
            {
                if (C != null)
                {
                    if (C.Pais != null)
                        comboBoxPaisBuque.SelectedValue = C.Pais;
                    else
                        comboBoxPaisBuque.SelectedValue = 6;
                }
                else
                {
                    comboBoxPaisBuque.SelectedValue = 6;
                }
            }
            recalcula_saldos();
        }

        /// <summary>
        /// Deletion is saved immediately with MarkAsDeleted and Save; it does not go through
        /// Accept/Cancel.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpDelegacionesCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la delegación seleccionada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BusinessObjects.ErpDelegaciones borrarcliente = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;
               
                    borrarcliente.MarkAsDeleted();
                    erpDelegacionesCollection1.Save();

                    MessageBox.Show("Se ha eliminado la delegación correctamente");
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Runs only while the control is enabled, that is, in edit mode. A blank or zero code
        /// becomes "0" with no description and is accepted. A non-zero code is looked up in
        /// ErpTiposNaves: if found, the code text and description are filled in; if not, both are
        /// reset, a message is shown, and e.Cancel keeps focus in the field.
        /// </summary>
        private void editcodNave_Validating(object sender, CancelEventArgs e)
        {
            if (this.editcodNave.Enabled)
            {
                BusinessObjects.ErpDelegaciones C = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;
                if (editcodNave.Text.Trim() != "" && int.Parse(editcodNave.Text.Trim()) != 0)
                {
                    BusinessObjects.ErpTiposNaves T = new BusinessObjects.ErpTiposNaves();
                    T.Query.Where(T.Query.Codigo == int.Parse(this.editcodNave.Text));
                    if (T.Query.Load())
                    {
                        editcodNave.Text = Convert.ToString(T.Codigo.Value);
                        this.editdesNave.Text = T.Descripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        this.editcodNave.Text = "0";
                        this.editdesNave.Text = "";
                        MessageBox.Show("Error, Tipo Nave no válido");
                        this.editcodNave.Focus();
                        e.Cancel = true;

                    }
                }
                else
                {
                    this.editcodNave.Text = "0";
                    this.editdesNave.Text = "";
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Opens a code selector for the focused field. It matches on the parent's name, so focus
        /// inside editcodNave's inner editing box resolves to "editcodNave". An empty id is treated
        /// as no selection.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string id;
            string t_control = this.ActiveControl.Parent.Name;
            switch (t_control)
            {
                case "editcodNave":
                    id = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TiposNaves);
                    if (id != "")
                    {
                        editcodNave.Text = id;
                        // Moving focus away makes editcodNave_Validating run and fill the
                        // description for the chosen code.
                        this.editdesNave.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// The search button is visible only while editcodNave has focus. FrmDelegaciones_KeyUp
        /// checks that visibility before it searches.
        /// </summary>
        private void editcodNave_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcodNave_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// The search key reaches bBuscar_Click only while the button is visible. Escape closes the
        /// form in any state, including mid-edit.
        /// </summary>
        private void FrmDelegaciones_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Opens the balance form for the current record, which must already be saved with an Id.
        /// The balances are recomputed after the modal dialog closes, since they may have changed
        /// there.
        /// </summary>
        private void btnalbaran_Click(object sender, EventArgs e)
        {
            // Abrimos formulario de saldos
            BusinessObjects.ErpDelegaciones C = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;

            if (C == null || C.Id == null)
            {
                MessageBox.Show("Imposible Realizar la operación, aún no se ha registrado la delegación");
                return;
            }

            FrmDelegaSaldos fds = new FrmDelegaSaldos((int)C.Id);
            fds.ShowDialog();
            fds.Dispose();
            recalcula_saldos();
        }
        /// <summary>
        /// Order matters: calcula_saldo reads the year selected in the combo that
        /// recarga_ComboboxEjercicio has just refilled.
        /// </summary>
        private void recalcula_saldos()
        {
            recarga_ComboboxEjercicio();
            calcula_saldo();
        }

        /// <summary>
        /// Shows the stored balance for the selected year, the amount pending and the percentage
        /// used. Used equals the invoiced total plus the delivery-note total from the two custom
        /// sums. Worked example: balance 1000.00, invoiced 600.50 and delivery notes 450.00 give
        /// used 1050.50, pending -50.50 (red) and 105.05% (red).
        /// </summary>
        private void calcula_saldo()
        {
            if (comboBoxSaldos.Items.Count > 0)
            {
                // The combo has items only when recarga_ComboboxEjercicio found balance rows for a
                // current record with an Id, so C and C.Id are set here.
                int ejercicioSeleccionado = int.Parse(comboBoxSaldos.SelectedItem.ToString());
                BusinessObjects.ErpDelegaciones C = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;
                // Buscamos saldo en el año seleccionado
                BusinessObjects.ErpDelegaSaldo delegasaldo = new BusinessObjects.ErpDelegaSaldo();
                delegasaldo.Query.es.Top = 1;
                delegasaldo.Query.Where(delegasaldo.Query.DelegaSaldoEjercicio == ejercicioSeleccionado & delegasaldo.Query.DelegaSaldoDelegaFk == C.Id.Value);
                delegasaldo.Query.Load();
                this.edtsaldo.Text = delegasaldo.DelegaSaldoImporte.Value.ToString("n2");

                // Buscamos albaranes para calcular importe
                BusinessObjects.ErpDelegaciones albaranDelegas = new BusinessObjects.ErpDelegaciones();
                BusinessObjects.ErpDelegaciones albaranDelegas2 = new BusinessObjects.ErpDelegaciones();
                albaranDelegas.CustomSumaTotalFacturado(C.Id.Value, ejercicioSeleccionado);
                albaranDelegas2.CustomSumaTotalAlbaran(C.Id.Value, ejercicioSeleccionado);
                decimal TotalImporte = 0;
                try
                {
                    // If reading or casting the summed column throws, the exception is swallowed
                    // and the total stays 0.
                    TotalImporte = (decimal)albaranDelegas.GetColumn("Importe");
                }
                catch { }

                decimal TotalImporte2 = 0;
                try
                {
                    TotalImporte2 = (decimal)albaranDelegas2.GetColumn("Importe");
                }
                catch { }

                decimal fac = TotalImporte + TotalImporte2;
                
                // Each side is rounded to 2 decimals with AwayFromZero before subtracting, so
                // 2.345 becomes 2.35 rather than the banker's 2.34.
                decimal temp = Math.Round(delegasaldo.DelegaSaldoImporte.Value, 2, MidpointRounding.AwayFromZero) - Math.Round(fac, 2, MidpointRounding.AwayFromZero);
                if (temp >= 0)
                    this.edtpendiente.Appearance.ForeColor = System.Drawing.Color.Green;
                else
                    this.edtpendiente.Appearance.ForeColor = mainSGI.Color_Rojo;

                this.edtpendiente.Text = (temp).ToString("n2");

                decimal porcen = 0;
                if (delegasaldo.DelegaSaldoImporte.Value != 0)
                {
                    // With a zero balance the percentage stays 0, avoiding a division by zero.
                    // Outside 0–100 it is drawn in red.
                    porcen = (Math.Round(fac, 2, MidpointRounding.AwayFromZero) * 100) / delegasaldo.DelegaSaldoImporte.Value;
                }

                if (porcen < 0 || porcen > 100)
                {
                    this.edtrealizado.Appearance.ForeColor = mainSGI.Color_Rojo;
                }
                else
                    this.edtrealizado.Appearance.ForeColor = System.Drawing.Color.Green;

                this.edtrealizado.Text = porcen.ToString("n2") + "%";

            }
            else
            {
                // No years on record: the panel is cleared to zero and shown in green.
                this.edtsaldo.Text = "";
                this.edtrealizado.Text = "0,00%";
                this.edtpendiente.Text = "0,00 ";
                this.edtrealizado.Appearance.ForeColor = System.Drawing.Color.Green;
                this.edtpendiente.Appearance.ForeColor = System.Drawing.Color.Green;
            }

        }

        /// <summary>
        /// Refills the year combo with the current record's balance years, newest first, so index 0
        /// is the latest year. The inicializando flag stops Clear and the SelectedIndex change from
        /// triggering a calculation; the caller computes the balance afterwards.
        /// </summary>
        private void recarga_ComboboxEjercicio()
        {
            inicializando = true;
            this.comboBoxSaldos.Items.Clear();
            // Recargar combobox con el último numero de ejercicio
            BusinessObjects.ErpDelegaciones CC = (BusinessObjects.ErpDelegaciones)bindingSource1.Current;
            if (CC != null && CC.Id != null)
            {
                BusinessObjects.ErpDelegaSaldoCollection ejercicios = new BusinessObjects.ErpDelegaSaldoCollection();
                ejercicios.Query.Where(ejercicios.Query.DelegaSaldoDelegaFk == CC.Id);
                ejercicios.Query.OrderBy(ejercicios.Query.DelegaSaldoEjercicio.Descending);

                if (ejercicios.Query.Load())
                {
                    foreach (BusinessObjects.ErpDelegaSaldo item in ejercicios)
                    {
                        comboBoxSaldos.Items.Add(item.DelegaSaldoEjercicio.Value);
                    }
                    comboBoxSaldos.SelectedIndex = 0;
                }
            }
            inicializando = false;
        }

        /// <summary>
        /// Recomputes only for a user's year change, not during a refill.
        /// </summary>
        private void comboBoxSaldos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!inicializando)
                calcula_saldo();
        }

        /// <summary>
        /// Loads the client by key and opens the print filter with the client's code parsed as an
        /// integer. int.Parse throws if that code is not numeric.
        /// </summary>
        private void btnimp_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
            cli.LoadByPrimaryKey(cliente);
            galriVik.Delegaciones.FrmFiltroDelega fc = new FrmFiltroDelega(int.Parse(cli.ClienteCodigo));
            fc.ShowDialog();
            fc.Dispose();
        }

        private void labelControl23_Click(object sender, EventArgs e)
        {

        }

        private void editprov_EditValueChanged(object sender, EventArgs e)
        {

        }

        #region busqueda
        /// <summary>
        /// Opens a code selector for the focused masked box. Provinces are filtered by the selected
        /// country, and localities by the province code already entered. Any exception, such as a
        /// parse failure or a null country, is caught and reported as a bad filter value.
        /// </summary>
        private void busqueda()
        {
            try
            {
                string control = this.ActiveControl.Name.ToUpper();
                switch (control)
                {
                    case "TCODPROVENV":
                        this.tCodProvEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Provincia, (int)this.comboBoxpais.SelectedValue);
                        break;
                    case "TCODLOCENV":
                        this.tCodLocEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Localidad, int.Parse(this.tCodProvEnv.Text));
                        break;
                }
            }
            catch
            {
                mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false);
            }
        }
        #endregion

        /// <summary>
        /// Resolves the province code to its name through ProvinciaCN.ExisteCodigo. An empty name
        /// means an unknown code: both boxes are cleared and e.Cancel keeps focus here. An empty
        /// code just clears the name.
        /// </summary>
        private void tCodProvEnv_Validating(object sender, CancelEventArgs e)
        {
            if (this.tCodProvEnv.Text != "")
            {
                string prov = "";
                TiendaNegocio.ProvinciaCN.ExisteCodigo(tCodProvEnv.Text, out prov);
                if (prov != "")
                {
                    editprov.Text = prov;
                }
                else
                {
                    e.Cancel = true;
                    tCodProvEnv.Text = "";
                    editprov.Text = "";
                    tCodProvEnv.Focus();
                    return;
                }
            }
            else
            {
                editprov.Text = "";
            }
            // Pushes the looked-up name into the bound record so Provincia is saved with it.
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// Same pattern as the province check, using LocalidadCN and filling the read-only editpob.
        /// btnacepta_Click requires that field in branch mode.
        /// </summary>
        private void tCodLocEnv_Validating(object sender, CancelEventArgs e)
        {
            if (this.tCodLocEnv.Text != "")
            {
                string loc = "";
                TiendaNegocio.LocalidadCN.ExisteCodigo(tCodLocEnv.Text, out loc);
                if (loc != "")
                {
                    editpob.Text = loc;
                }
                else
                {
                    e.Cancel = true;
                    editpob.Text = "";
                    tCodLocEnv.Text = "";
                    tCodLocEnv.Focus();
                    return;
                }
            }
            else
            {
                editpob.Text = "";
            }
            bindingSource1.EndEdit();
        }

        /// <summary>
        /// The configured search key opens the selector for this box; Return is handed to the base
        /// form's mcontrol(1).
        /// </summary>
        private void tCodProvEnv_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                this.busqueda();
            }

            if (e.KeyCode == Keys.Return)
                this.mcontrol(1);
        }

        /// <summary>
        /// Shared by most detail editors: Return is marked handled and passed to mcontrol(1).
        /// </summary>
        private void editNom_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }
    }
}
