/*
 * Handles the user actions of a supplier edit form: saving, deleting, cancelling and closing a
 * supplier record held in proveedorDS, plus keyboard shortcuts and the supplier's bank rows. Edits
 * move from the bound controls into the current ERP_PROVEEDOR row through EndEdit on
 * eRP_PROVEEDORBindingSource, are written by ProveedorCN.ActualizarDatos, and related data goes
 * through Guarda_Datos_Business or the ErpProveedor business collections. Shared flags steer the
 * flow: modo_nuevo marks a supplier not yet saved, and _bCambioProveedor marks pending edits.
 * crea_nuevo, codigo_nuevo, m_idProvisional and posicionando carry the decisions of the code box's
 * Validating handler over to its Validated handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using TiendaDatos.ProveedorDSTableAdapters;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports.UI;
using ControlFormulario;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Proveedores
{
    public partial class frmNuevoProveedor : FormBase
    {
        /// <summary>
        /// Saves the current supplier and closes the form. It stops early with a message when a tax
        /// id type is chosen without a tax number, or when name or business name is empty.
        /// </summary>
        private void eRP_PROVEEDORBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating/Validated handlers of the control being left, so a
            // rejected supplier code stops the save here.
            if (!this.Validate())
                return;

            // A type counts as chosen only when its text is non-blank and not "0". For example,
            // type "NIF" with a blank number is refused, but type "0" with a blank number passes.
            if (proveedor_tipoIdentificacionComboBox.Text.Trim() != "" && proveedor_tipoIdentificacionComboBox.Text != "0" && proveedor_identificacionFiscalTextBox.Text.Trim() == "")
            {
                mbox.msgbox("Por favor indique el número de identificación fiscal", false);
                return;
            }

            if (proveedor_razonSocialTextBox.Text == "" || proveedor_nombreTextBox.Text == "")
            {
                mbox.msgbox("Debe indicar nombre y razon social", false);
                return;
            }

            // Fills a missing accounting code. It is derived from the supplier code, and the
            // asterisk-replaced form is kept unless no other supplier already uses the raw derived
            // value.
            if (proveedor_codigoContableTextBox.Text.Trim() == "")
            {
                string sContable = DameContable(proveedor_codigoTextBox.Text);
                proveedor_codigoContableTextBox.Text = ProductoCN.remplaza_asterico(sContable, EmpresaData.LONCODCONTABLE);

                ErpProveedor oProv = new ErpProveedor();
                oProv.Query.es.Top = 1;
                // The query looks for a supplier with a different code that already has the raw
                // derived accounting code. Top = 1 because existence is all that matters.
                oProv.Query.Where(oProv.Query.ProveedorCodigoContable == sContable
                    & oProv.Query.ProveedorCodigo != this.proveedor_codigoTextBox.Text);
                // When no such supplier is found, the raw derived value replaces the
                // asterisk-replaced one. When it is found, the replaced value set above stays.
                if (!oProv.Query.Load())
                    this.proveedor_codigoContableTextBox.Text = sContable;
                
            }

            proveedor_razonSocialTextBox.Focus();
            // The save item is made visible by the code box's Validated handler. Without it
            // nothing is saved and focus goes back to the code box.
            if (eRP_PROVEEDORBindingNavigatorSaveItem.Visible)
            {
                if (proveedor_descuentoTextBox.Text == "")
                {
                    proveedor_descuentoTextBox.Text = "0";
                }
                // The accounting code set here by code reaches the row through its binding (Mono's
                // EndEdit does not pull the bound controls as .NET's does).
                proveedor_codigoContableTextBox.DataBindings["Text"].WriteValue();
                eRP_PROVEEDORBindingSource.EndEdit();

                // This requires a current row in the binding source. The cast throws if Current is
                // null.
                ProveedorDS.ERP_PROVEEDORRow dr = ((ProveedorDS.ERP_PROVEEDORRow)((DataRowView)eRP_PROVEEDORBindingSource.Current).Row);
                // For a new supplier the code is checked again against the database, because
                // another user may have taken it since validation.
                if (modo_nuevo)
                {
                    ErpProveedor oProv = new ErpProveedor();
                    oProv.Query.Where(oProv.Query.ProveedorCodigo == this.proveedor_codigoTextBox.Text);
                    if (oProv.Query.Load())
                    {
                        mbox.msgbox("Codigo Proveedor:" + this.proveedor_codigoTextBox.Text + " en uso", false);
                        // A taken code is replaced with a freshly generated one and the save
                        // stops, so the user can review it and save again.
                        this.proveedor_codigoTextBox.Text = Funciones.NuevoCodigoEntidad("ERP_PROVEEDOR", "proveedor_codigo");
                        proveedor_codigoTextBox.Focus();
                        return;
                    }
                    dr.proveedor_codigo = proveedor_codigoTextBox.Text;
                }
                ProveedorCN.ActualizarDatos(proveedorDS);
                onCambioDatosProveedores(e);
                // The id is read again from the current row after ActualizarDatos, so
                // Guarda_Datos_Business gets the id of the row just written.
                Guarda_Datos_Business(((TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((System.Data.DataRowView)eRP_PROVEEDORBindingSource.Current).Row).proveedor_id);

                // The flags are cleared before Close. FormClosing then sees no new record and no
                // pending edits, and asks to save only when comprueba_datos_bussines returns
                // false.
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                _bCambioProveedor = false;
                this.Close();
            }
            else
            {
                proveedor_codigoTextBox.Focus();
            }
        }

        /// <summary>
        /// Saves the supplier like the save button does but keeps the form open. It returns false
        /// on validation failure or a taken code, and true otherwise, including when the save item
        /// is hidden and nothing was written.
        /// </summary>
        private bool guarda_todo()
        {

            bool rtn = true;

            if (!this.Validate())
                return false;
            
            if (proveedor_razonSocialTextBox.Text == "" || proveedor_nombreTextBox.Text == "")
            {
                mbox.msgbox("Debe indicar nombre y razon social", false);
                return false;
            }

            // Unlike the save button, an empty accounting code here takes DameContable's result
            // directly, without asterisk replacement or a check that the code is unique.
            if (proveedor_codigoContableTextBox.Text == "")
            {
                proveedor_codigoContableTextBox.Text = DameContable(proveedor_codigoTextBox.Text);
            }
            proveedor_razonSocialTextBox.Focus();
            if (eRP_PROVEEDORBindingNavigatorSaveItem.Visible)
            {
                if (proveedor_descuentoTextBox.Text == "")
                {
                    proveedor_descuentoTextBox.Text = "0";
                }
                // The accounting code set here by code reaches the row through its binding (Mono's
                // EndEdit does not pull the bound controls as .NET's does).
                proveedor_codigoContableTextBox.DataBindings["Text"].WriteValue();
                eRP_PROVEEDORBindingSource.EndEdit();

                ProveedorDS.ERP_PROVEEDORRow dr=((ProveedorDS.ERP_PROVEEDORRow)((DataRowView)eRP_PROVEEDORBindingSource.Current).Row);
                if (modo_nuevo)
                {
                    ErpProveedor oProv = new ErpProveedor();
                    oProv.Query.Where(oProv.Query.ProveedorCodigo == this.proveedor_codigoTextBox.Text);
                    if (oProv.Query.Load())
                    {
                        mbox.msgbox("Codigo Proveedor:" + this.proveedor_codigoTextBox.Text + " en uso", false);
                        this.proveedor_codigoTextBox.Text = Funciones.NuevoCodigoEntidad("ERP_PROVEEDOR", "proveedor_codigo");
                        proveedor_codigoTextBox.Focus();
                        return false;
                    }
                    dr.proveedor_codigo = proveedor_codigoTextBox.Text;
                }
                ProveedorCN.ActualizarDatos(proveedorDS);
                onCambioDatosProveedores(new EventArgs());
                Guarda_Datos_Business(((TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((System.Data.DataRowView)eRP_PROVEEDORBindingSource.Current).Row).proveedor_id);

                modo_nuevo = false;
                barraMenu(modo_nuevo);
                _bCambioProveedor = false;
            }
            else
            {
                proveedor_codigoTextBox.Focus();
            }

            // Reloads the supplier by code to refresh m_iProveedorId. Load's result is ignored, so
            // when no supplier matches, GetValueOrDefault leaves the id at 0.
            ErpProveedor p = new ErpProveedor();
            p.Query.Where(p.Query.ProveedorCodigo == this.proveedor_codigoTextBox.Text);
            p.Query.Load();
            m_iProveedorId = p.ProveedorId.GetValueOrDefault();
            
            // cod_proveedor must follow the saved code, because eliminar_bancos_email_Business
            // uses it to find the emails and documents.
            cod_proveedor = proveedor_codigoTextBox.Text;

            return rtn;
        }

        /// <summary>
        /// Enter acts like Tab, moving to the next field unless trinfinity is set. The key is
        /// marked handled either way, so Enter never reaches the focused control.
        /// </summary>
        private void frmNuevoProveedor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                if ((!trinfinity))
                    SendKeys.Send("{TAB}");
                e.Handled = true;
            }

        }

        /// <summary>
        /// Deletes the supplier's dependent records straight through the business collections:
        /// banks by m_iProveedorId, emails by cod_proveedor, and documents of type "PROVEEDOR"
        /// whose IdDoc is the numeric code.
        /// </summary>
        void eliminar_bancos_email_Business()
        {
            // Bancos del proveedor
            ErpProveedorBancoCollection oColBancos = new ErpProveedorBancoCollection();
            oColBancos.Query.Where(oColBancos.Query.ProvBancoProveedorFk == this.m_iProveedorId);
            // Load returns false when nothing matches, so Save runs only when there is something
            // to delete.
            if (oColBancos.Query.Load())
            {
                oColBancos.MarkAllAsDeleted();
                oColBancos.Save();
            }

            //----------------- Emails
            ErpProveedor p = new ErpProveedor();
            p.LoadByPrimaryKey(m_iProveedorId);
            if (cod_proveedor != null)
            {
                ErpProveedorEmailsCollection col1 = new ErpProveedorEmailsCollection();
                col1.Query.Where(col1.Query.CodProv == this.cod_proveedor);
                if (col1.Query.Load())
                {
                    col1.MarkAllAsDeleted();
                    col1.Save();
                }

            }

            // Eliminar Documentos Asociados
            ErpGestionDocumentalCollection oColDocs = new ErpGestionDocumentalCollection();
            oColDocs.Query.Where(oColDocs.Query.TipoDoc == "PROVEEDOR"
                & oColDocs.Query.IdDoc == int.Parse(cod_proveedor));
            if (oColDocs.Query.Load())
            {
                oColDocs.MarkAllAsDeleted();
                oColDocs.Save();
            }
        }

        // ------------------------------------------------------------------------------
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            // Cancelling a new supplier only removes the unsaved row from the dataset and writes
            // nothing. Deleting an existing supplier also removes its dependents and writes the
            // removal through ActualizarDatos.
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿Desea cancelar el alta del nuevo provedor?", "Cancelar Alta",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    this.eRP_PROVEEDORBindingSource.EndEdit();
                    if (eRP_PROVEEDORBindingSource.Current != null)
                    {
                        _bCambioProveedor = false;
                        eRP_PROVEEDORBindingSource.RemoveCurrent();
                        onCambioDatosProveedores(e);
                        Focus();
                        _bCambioProveedor = false;
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        // The position-changed handler is called by hand so the form shows
                        // whichever row became current after the removal.
                        eRP_PROVEEDORBindingSource_PositionChanged(sender, new EventArgs());
                    }
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                if (MessageBox.Show("¿Desea eliminar el provedor seleccionado?", "Eliminar proveedor",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    this.eRP_PROVEEDORBindingSource.EndEdit();
                    if (eRP_PROVEEDORBindingSource.Current != null)
                    {
                        _bCambioProveedor = false;
                        // Dependents are deleted before the row is removed, while m_iProveedorId
                        // and cod_proveedor still refer to this supplier.
                        eliminar_bancos_email_Business();
                        eRP_PROVEEDORBindingSource.RemoveCurrent();
                        ProveedorCN.ActualizarDatos(proveedorDS);
                        onCambioDatosProveedores(e);
                        Focus();
                        _bCambioProveedor = false;
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        eRP_PROVEEDORBindingSource_PositionChanged(sender, new EventArgs());
                    }
                    Cursor = Cursors.Default;
                }
            }
        }

        private void frmNuevoProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape is handled by state. A new supplier or one with pending edits asks before
            // rejecting every change in ERP_PROVEEDOR and stays open. With nothing pending, the
            // form closes. When the delete item is hidden, Escape closes at once.
            if (e.KeyCode == Keys.Escape && bindingNavigatorDeleteItem.Visible)
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿Desea cancelar el alta del nuevo provedor?", "Cancelar Alta",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioProveedor = false;
                        this.eRP_PROVEEDORBindingSource.EndEdit();
                        // RejectChanges works on the whole ERP_PROVEEDOR table, so it drops an
                        // added row and restores edited rows to their last accepted values.
                        this.proveedorDS.ERP_PROVEEDOR.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        e.Handled = true;
                        return;
                    }
                }
                else if (_bCambioProveedor)
                {
                    if (MessageBox.Show("¿Desea cancelar los cambios realizados en el provedor seleccionado?", "Cancelar Cambios",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioProveedor = false;
                        this.eRP_PROVEEDORBindingSource.EndEdit();
                        this.proveedorDS.ERP_PROVEEDOR.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    e.Handled = true;
                    Close();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            // The shortcut keys come from KeyData. Save and refresh work in any mode, while
            // delete, the texporta key, print, import and new are ignored while a new supplier is
            // being entered.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                this.eRP_PROVEEDORBindingNavigatorSaveItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else
                if (e.KeyCode == KeyData.telimina && !modo_nuevo)
                {
                    this.bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                else
                    if (e.KeyData == KeyData.texporta && !modo_nuevo)
                    {
                        e.Handled = true;
                        this.bindingNavigatorAddNewItem_Click(sender, e);
                        return;
                    }
                    else if (e.KeyCode == KeyData.trefrescar)
                    {
                        if (tsbttVerAlbaranes.Visible)
                        {
                            tsbttVerAlbaranes_Click(sender, new EventArgs());
                            // controlPulsado is set by KeyDown while Ctrl is held. In this file it
                            // is cleared only here, after the delivery notes list opens.
                            this.controlPulsado = false;
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        // Enter, Up and Down pass a step of +1 or -1 to the base form's mcontrol.
                        if (e.KeyCode == Keys.Return)
                            base.mcontrol(1);

                        if (e.KeyCode == KeyData.tbusca && this.bBuscar.Enabled)
                        {
                            this.bBuscar_Click(sender, e);
                        }

                        // The timprime key calls bHueco_Click, and the timporta and tnuevo keys
                        // move to the previous and next record.
                        if (e.KeyCode == KeyData.timprime && !modo_nuevo)
                        {
                            e.Handled = true;
                            bHueco_Click(sender, new EventArgs());
                            return;
                        }
                        else
                            if (e.KeyCode == KeyData.timporta && !modo_nuevo)
                            {
                                e.Handled = true;
                                bindingNavigatorMovePreviousItem_Click(sender, new EventArgs());
                            }

                        if (e.KeyCode == KeyData.tnuevo && !modo_nuevo)
                        {
                            e.Handled = true;
                            bindingNavigatorMoveNextItem_Click(sender, new EventArgs());
                        }

                        if (e.KeyCode == Keys.Up)
                        {
                            e.Handled = true;
                            base.mcontrol(-1);
                        }
                        else if (e.KeyCode == Keys.Down)
                        {
                            e.Handled = true;
                            base.mcontrol(1);
                        }
                        else if (e.KeyCode == Keys.F1)
                        {
                            e.Handled = true;
                            btnescaner_Click(sender, new EventArgs());
                        }
                        else if (e.KeyCode == Keys.F2)
                        {
                            e.Handled = true;
                            btncarpetapersonal_Click(sender, new EventArgs());
                        }
                    }

        }

        /// <summary>
        /// Runs when Validating found a code that does not exist for an existing supplier. On Yes
        /// it offers to save pending edits, then resets the form into new-record mode by running
        /// the Load handler again. On No it clears the code box.
        /// </summary>
        private void crear_Proveedor_nuevo()
        {

            if (mbox.msgbox("El Código introducido no existe, ¿ Deseas crear un cliente nuevo ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            {
                // aqui miro si los datos han sido modificados para confirmar y guardarlos
                if (modo_nuevo == false && _bCambioProveedor == true)
                {

                    this.eRP_PROVEEDORBindingSource.EndEdit();
                    if (mbox.msgbox("Los datos del proveedor cambiaron, ¿Desea confirmar los cambios?", "Datos Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        ProveedorCN.ActualizarDatos(proveedorDS);
                        Guarda_Datos_Business(m_iProveedorId);
                    }

                }


                // The id and code are cleared before Load runs, so the reload starts with no
                // supplier selected and in new mode.
                cod_proveedor = "";
                this.m_iProveedorId = 0;
                modo_nuevo = true;
                crea_nuevo = false;
                frmNuevoProveedor_Load(this, new EventArgs());

            }
            else
            {

                codigo_nuevo = "";
                crea_nuevo = false;

                this.proveedor_codigoTextBox.Text = "";
                this.eRP_PROVEEDORBindingSource.EndEdit();

                proveedor_codigoTextBox.Focus();
            }
        }

        /// <summary>
        /// Finishes the work that Validating decided on. It creates a new supplier when crea_nuevo
        /// is set, or moves the binding source to the supplier whose id Validating put in
        /// m_idProvisional.
        /// </summary>
        private void proveedor_codigoTextBox_Validated(object sender, EventArgs e)
        {
            if (crea_nuevo)
            {
                
                crear_Proveedor_nuevo();
                posicionando = false;
                return;
            }
            else
                if (!modo_nuevo)
                {
                    // Repositions only when Validating resolved a different supplier than the one
                    // shown and that supplier's row is in the loaded table. posicionando stays
                    // true while the position changes.
                    if (m_iProveedorId != m_idProvisional)
                    {
                        ProveedorDS.ERP_PROVEEDORRow rowH_nuevo = proveedorDS.ERP_PROVEEDOR.FindByproveedor_id(m_idProvisional);
                        if (rowH_nuevo != null)
                        {
                            posicionando = true;
                            this.eRP_PROVEEDORBindingSource.Position = this.eRP_PROVEEDORBindingSource.Find(proveedorDS.ERP_PROVEEDOR.proveedor_idColumn.ColumnName, m_idProvisional);
                            posicionando = false;
                        }
                    }
                }
            this.eRP_PROVEEDORBindingSource.EndEdit();
            errorProvider1.SetError(proveedor_codigoTextBox, "");
            // Showing the save item is what lets the save button's handler go ahead.
            this.eRP_PROVEEDORBindingNavigatorSaveItem.Visible = true;
            this.proveedor_razonSocialTextBox.Focus();
            posicionando = false;
        }

        private void actualiza_bancos_email()
        {
        }

        /// <summary>
        /// Checks and normalises the supplier code and decides what leaving the box means: keep the
        /// code, load another supplier, start a new one, or generate a code. posicionando is set
        /// here and cleared on the early returns, or later by Validated.
        /// </summary>
        private void proveedor_codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            posicionando = true;
            if (this.proveedor_codigoTextBox.Text != "")
            {
                // A code longer than 8 characters is refused. The user can search for a free code
                // with bHueco_Click or clear the box, and focus stays in the box either way.
                if (this.proveedor_codigoTextBox.Text.Length > 8)
                {
                    if (MessageBox.Show("Error, el número no puede contener mas de 8 dígitos, ¿Deseas Buscar Hueco?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        bHueco_Click(sender, new EventArgs());
                    else
                    {
                        proveedor_codigoTextBox.Text = "";
                        this.eRP_PROVEEDORBindingSource.EndEdit();
                    }
                    posicionando = false;
                    e.Cancel = true;
                    return;
                }
                try
                {
                    // Normalises the code to a plain integer string. For example, "007" becomes
                    // "7". With at most 8 characters the value stays below int.MaxValue, so only
                    // non-numeric text reaches the catch.
                    this.proveedor_codigoTextBox.Text = Convert.ToInt32(proveedor_codigoTextBox.Text).ToString();
                }
                catch
                {
                    if (MessageBox.Show("Error, el número tiene que ser un entero, ¿Deseas Buscar Hueco?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        bHueco_Click(sender, new EventArgs());
                    else
                    {
                        proveedor_codigoTextBox.Text = "";
                        this.eRP_PROVEEDORBindingSource.EndEdit();
                    }
                    posicionando = false;
                    e.Cancel = true;
                    return;
                }
                
                    if (this.eRP_PROVEEDORBindingSource.Current != null)
                    {
                        ProveedorDS.ERP_PROVEEDORRow rowPro = (ProveedorDS.ERP_PROVEEDORRow)((DataRowView)this.eRP_PROVEEDORBindingSource.Current).Row;

                        // The code is checked only when it differs from the row's original value.
                        // An unchanged code is accepted as it is.
                        if (!Funciones.IgualValorOriginalDataRow(rowPro, proveedorDS.ERP_PROVEEDOR.proveedor_codigoColumn.ColumnName, this.proveedor_codigoTextBox.Text))
                        {
                            // A false result from CodigoCorrecto for this row's id rejects the
                            // code. The branch below then treats that as the code belonging to
                            // another supplier.
                            e.Cancel = !ProveedorCN.CodigoCorrecto(rowPro.proveedor_id, this.proveedor_codigoTextBox.Text);

                            if (!e.Cancel)
                            {
                                if (modo_nuevo)
                                {
                                    actualiza_bancos_email();
                                    cod_proveedor = proveedor_codigoTextBox.Text;
                                    
                                }
                            }
                        }
                        else
                        {
                            cod_proveedor = proveedor_codigoTextBox.Text;
                            e.Cancel = false;
                            
                        }

                        // A rejected code means another supplier has it. In new mode the user may
                        // drop the unsaved row and load that supplier, or clear the box and stay.
                        // An existing record simply switches to it.
                        if (e.Cancel)
                        {
                            if (modo_nuevo)
                            {
                                if (mbox.msgbox("El Código introducido ya existe, ¿ Deseas cargar el Proveedor ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                                {

                                    _bCambioProveedor = false;
                                    this.eRP_PROVEEDORBindingSource.EndEdit();
                                    if (this.eRP_PROVEEDORBindingSource.Current != null)
                                    {
                                        this.eRP_PROVEEDORBindingSource.RemoveCurrent();
                                        ProveedorCN.ActualizarDatos(proveedorDS);
                                        // -1 is passed to recarga_Proveedores after the unsaved
                                        // new row has been removed and written.
                                        recarga_Proveedores(-1);
                                    }

                                    _bCambioProveedor = false;
                                    modo_nuevo = false;
                                    barraMenu(modo_nuevo);
                                }
                                else
                                {
                                    proveedor_codigoTextBox.Text = "";
                                    this.eRP_PROVEEDORBindingSource.EndEdit();
                                    proveedor_codigoTextBox.Focus();
                                    posicionando = false;
                                    e.Cancel = true;
                                    return;
                                }
                            }

                            ErpProveedor p = new ErpProveedor();
                            p.Query.Where(p.Query.ProveedorCodigo == this.proveedor_codigoTextBox.Text);
                            p.Query.Load();
                            // Stores the id of the supplier that owns the code. GetValueOrDefault
                            // gives 0 when none is found. Validated then moves to it, and e.Cancel
                            // is reset so focus can leave.
                            m_idProvisional = p.ProveedorId.GetValueOrDefault();

                            e.Cancel = false;
                        }
                        else
                        {
                            if (!modo_nuevo)
                            {
                                // For an existing record, a code that is free makes Validated
                                // offer a new supplier. A code that exists keeps m_idProvisional
                                // on the current supplier, so no repositioning happens.
                                if (!ProveedorCN.ExisteCodigo(proveedor_codigoTextBox.Text))
                                {
                                    crea_nuevo = true;
                                    this.codigo_nuevo = this.proveedor_codigoTextBox.Text;
                                }
                                else
                                    this.m_idProvisional = m_iProveedorId;
                            }

                            errorProvider1.SetError(proveedor_codigoTextBox, "");
                            this.eRP_PROVEEDORBindingNavigatorSaveItem.Visible = true;
                        }
                    }
            }
            else
            {
                // An empty code in new mode is filled with a generated one, and validation runs
                // again on it. In an existing record, Validated then offers to create a supplier.
                if (modo_nuevo)
                {
                    proveedor_codigoTextBox.Text = TiendaComun.Funciones.NuevoCodigoEntidad("ERP_PROVEEDOR", "proveedor_codigo");
                    e.Cancel = false;
                    proveedor_codigoTextBox_Validating(sender, e);
                }
                else
                {
                    crea_nuevo = true;
                    codigo_nuevo = "";
                }

            }
        }

        /// <summary>
        /// Adds a blank supplier row, makes it current by finding its id, and enters new mode with
        /// _bCambioProveedor set.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            ProveedorDS.ERP_PROVEEDORRow nuevo = proveedorDS.ERP_PROVEEDOR.NewERP_PROVEEDORRow();
            proveedorDS.ERP_PROVEEDOR.AddERP_PROVEEDORRow(nuevo);
            // The id is read from the new row before positioning, because the row is located by
            // that id.
            this.m_iProveedorId = nuevo.proveedor_id;
            _bCambioProveedor = false;
            eRP_PROVEEDORBindingSource.Position = this.eRP_PROVEEDORBindingSource.Find(proveedorDS.ERP_PROVEEDOR.proveedor_idColumn.ColumnName, m_iProveedorId);
            _bCambioProveedor = true;
            modo_nuevo = true;
            barraMenu(modo_nuevo);
            if (modo_nuevo)
            {
                this.eRP_PROVEEDORBindingSource.EndEdit();
            }
        }

        /// <summary>
        /// In new mode, confirming the close rejects the pending bank and supplier changes, and
        /// declining keeps the form open. For an existing supplier with edits, or when
        /// comprueba_datos_bussines returns false, the user is asked whether to save. Either answer
        /// lets the form close.
        /// </summary>
        private void frmNuevoProveedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿Desea cancelar el alta del nuevo provedor?", "Cancelar Alta",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _bCambioProveedor = false;
                    this.eRP_PROVEEDORBindingSource.EndEdit();
                    this.proveedorDS.ERP_PROVEEDOR_BANCO.RejectChanges();
                    this.proveedorDS.ERP_PROVEEDOR.RejectChanges();
                    modo_nuevo = false;
                    barraMenu(modo_nuevo);
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (_bCambioProveedor == true || comprueba_datos_bussines(m_iProveedorId) == false)
                {
                    if (MessageBox.Show("¿ Desea guardar los cambios realizados en el proveedor?", "Datos Proveedor",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        eRP_PROVEEDORBindingNavigatorSaveItem_Click(sender, new EventArgs());
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the delivery notes list for the current supplier's code as a child of the same MDI
        /// parent. Pending edits can be saved first.
        /// </summary>
        private void tsbttVerAlbaranes_Click(object sender, EventArgs e)
        {

            eRP_PROVEEDORBindingSource.EndEdit();
            if (_bCambioProveedor == true)
            {
                if (MessageBox.Show("¿Desea Guardar los cambios antes de continuar?", "Datos Proveedor",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    ProveedorCN.ActualizarDatos(proveedorDS);
                    Guarda_Datos_Business(m_iProveedorId);
                    recarga_Proveedores(m_iProveedorId);
                    this.onCambioDatosProveedores(e);
                    Focus();
                }
                // The flag is cleared even when the user declines to save. The edits remain in the
                // dataset but stop counting as pending.
                _bCambioProveedor = false;
            }

            if (this.eRP_PROVEEDORBindingSource.Current != null)
            {
                ProveedorDS.ERP_PROVEEDORRow dr = (ProveedorDS.ERP_PROVEEDORRow)((System.Data.DataRowView)this.eRP_PROVEEDORBindingSource.Current).Row;
                galriVik.Proveedores.frmlistadoalbaranesProv frma = new galriVik.Proveedores.frmlistadoalbaranesProv(dr.proveedor_codigo);
                frma.MdiParent = this.MdiParent;
                frma.Show();
            }

        }

        private void frmNuevoProveedor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape closes the form here as well, which goes through FormClosing and its prompts.
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void frmNuevoProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
                controlPulsado = true;
        }

        private void eRP_PROVEEDOR_BANCODataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so double-clicking a header does not open the bank
            // editor.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                this.tsModBanco_Click(sender, new EventArgs());
            }
        }

        private void tsbttAddBanco_Click(object sender, EventArgs e)
        {
            if (this.eRP_PROVEEDORBindingSource.Current != null)
            {
                TiendaDatos.ProveedorDS.ERP_PROVEEDORRow dr = (TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((DataRowView)this.eRP_PROVEEDORBindingSource.Current).Row;
                this.eRP_PROVEEDORBindingSource.EndEdit();
                this.eRP_PROVEEDOR_BANCOBindingSource.EndEdit();
                // The bank row is created detached, linked to the current supplier's id, and added
                // to the table only when the dialog returns OK.
                TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow drb = this.proveedorDS.ERP_PROVEEDOR_BANCO.NewERP_PROVEEDOR_BANCORow();
                drb.provBanco_proveedor_fk = dr.proveedor_id;

                galriVik.Proveedores.frmFichaBancoProv frmFichaBancoCli = new galriVik.Proveedores.frmFichaBancoProv(drb);
                if (frmFichaBancoCli.ShowDialog() == DialogResult.OK)
                {
                    this.proveedorDS.ERP_PROVEEDOR_BANCO.AddERP_PROVEEDOR_BANCORow(drb);
                    this.eRP_PROVEEDOR_BANCOBindingSource.ResetBindings(false);
                }
                else
                {
                    // Cancelling calls RejectChanges on the whole bank table, so any other unsaved
                    // bank additions, edits or deletions are also undone.
                    this.proveedorDS.ERP_PROVEEDOR_BANCO.RejectChanges();
                }

                frmFichaBancoCli.Dispose();
            }
        }

        private void tsbttSupBanco_Click(object sender, EventArgs e)
        {
            if (this.eRP_PROVEEDOR_BANCOBindingSource.Current != null)
            {
                if (MessageBox.Show("Desea eliminar el banco seleccionado", "Bancos Proveedor",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The deletion happens only in the dataset. Nothing is written to the database
                    // here.
                    this.eRP_PROVEEDOR_BANCOBindingSource.RemoveCurrent();
                    this.eRP_PROVEEDOR_BANCOBindingSource.ResetBindings(false);
                }
            }
        }

        private void tsModBanco_Click(object sender, EventArgs e)
        {
            if (this.eRP_PROVEEDOR_BANCOBindingSource.Current != null)
            {
                TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow drb = (TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow)((DataRowView)this.eRP_PROVEEDOR_BANCOBindingSource.Current).Row;

                // The dialog edits the row in place. On cancel, RejectChanges restores the row's
                // last accepted values, and for a row added since the last accept it removes the
                // row from the table.
                galriVik.Proveedores.frmFichaBancoProv frmFichaBancoCli = new galriVik.Proveedores.frmFichaBancoProv(drb);
                if (frmFichaBancoCli.ShowDialog() == DialogResult.OK)
                {
                    this.eRP_PROVEEDOR_BANCOBindingSource.ResetBindings(false);
                }
                else
                {
                    drb.RejectChanges(); ;
                    this.eRP_PROVEEDOR_BANCOBindingSource.ResetBindings(false);
                }

                frmFichaBancoCli.Dispose();
            }
        }

        private void frmNuevoProveedor_VisibleChanged(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                // While a new supplier is entered, pending control edits are committed to the row
                // whenever the form's visibility changes.
                this.eRP_PROVEEDORBindingSource.EndEdit();
            }
        }

        private void proveedor_paisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void proveedor_provinciaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void proveedor_localidadComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Closing runs FormClosing, so unsaved new or changed data is still prompted for.
            base.Close();
        }
    }
}
