/*
 * Edits the rows of the ERP_CAJA table. A form loads every row into cajaDS and shows them through
 * eRP_CAJABindingSource, with the bottom navigator for moving between rows. Code, description,
 * almacen, serie and cliente contado are bound directly to the row. The permitted descuadre, the
 * contable code, the two extra series, the protection text and the two cobro keys live outside the
 * dataset: carga_datos_bussines reads them from an ErpCaja entity and guarda_datos_bussines writes
 * them back. Three fields steer the flow: modo_nuevo while an added row is unsaved, _bCambioCaja
 * while edits are pending, and iniciando while rows load. The Save item's visibility decides
 * whether a save may run, and the Validating handlers switch it.
 */
#region

using System;
using System.Windows.Forms;
using System.Data;
using BusinessObjects;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using galriVik.Genericas;

#endregion

namespace galriVik.Administracion
{
    /// <summary>
    /// Form for maintaining cajas. Every user action ends in one of three places: the Save handler,
    /// the Delete handler or PositionChanged, and each of these persists or discards the dataset
    /// together with the ErpCaja fields.
    /// </summary>
    public class frmDatosCaja : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds all ERP_CAJA rows loaded by CajaCN.ObtenerTodasCajas. It is the binding source's
        /// data and is passed as the sender of CambioDatosCaja.
        /// </summary>
        private CajaDS cajaDS;
        /// <summary>
        /// Its PositionChanged event reloads the fields that are not bound each time the current
        /// row changes.
        /// </summary>
        private BindingSource eRP_CAJABindingSource;
        private BindingNavigator eRP_CAJABindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton eRP_CAJABindingNavigatorSaveItem;
        private System.Windows.Forms.TextBox caja_codigoTextBox;
        private System.Windows.Forms.TextBox caja_descripcionTextBox;
        private System.Windows.Forms.TextBox caja_almacenTextBox;
        private System.Windows.Forms.Button bttBusqAlmacen;
        private ToolTip toolTip1;
        private ErrorProvider errorPantalla;
        private ToolStripButton bttArqueo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TextBox lblDescAlmacen;
        private ToolStripButton bBuscar;

        /// <summary>
        /// In new mode this hides Add, Save, MoveFirst and MovePrevious and keeps Delete, which
        /// then cancels the add. Outside new mode all five are shown. Callers that must show or
        /// hide Save after a validation set it again after calling this.
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_CAJABindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_CAJABindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = true;
                bindingNavigatorMovePreviousItem.Visible = true;
            }
        }

        /// <summary>
        /// Raised after a save or a delete, with cajaDS as the sender.
        /// </summary>
        public event EventHandler CambioDatosCaja;

        /// <summary>
        /// Row id to show when the form loads. PositionChanged keeps it set to the current stored
        /// row and uses 0 for an added row.
        /// </summary>
        private int m_iCajaId = 0;
        /// <summary>
        /// Pending-change flag. Only add-new, a changed descuadre and a changed contable code set
        /// it true, and it triggers the save prompts on navigation and on closing.
        /// </summary>
        private bool _bCambioCaja = false;
        /// <summary>
        /// Public, so a caller can set it before Load, where it decides the toolbar layout through
        /// barraMenu.
        /// </summary>
        public bool modo_nuevo = false;
        private System.Windows.Forms.TextBox tSerie;
        private System.Windows.Forms.TextBox tCodSerie;
        private System.Windows.Forms.TextBox tCodClienteContado;
        /// <summary>
        /// Descuadre value captured on Enter, so Validating can tell whether it changed.
        /// </summary>
        private decimal descuadre = new decimal();
        private System.Windows.Forms.TextBox editdescuadre;
        private System.Windows.Forms.TextBox editcontable;
        /// <summary>
        /// Trimmed contable text captured on Enter, compared in editcontable_Validated.
        /// </summary>
        private string contable = "";
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBoxseriecliente;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox editrectificativa;
        private System.Windows.Forms.ComboBox combomovimientos;
        private System.Windows.Forms.ComboBox comboBoxmovimientosbizum;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl2;
        /// <summary>
        /// True only while rows are being loaded in Load, so PositionChanged returns at once
        /// instead of prompting or reloading.
        /// </summary>
        private bool iniciando = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Left empty; the per-row work is done in eRP_CAJABindingSource_PositionChanged.
        /// </summary>
        private void eRP_CAJABindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Does nothing when no handler is attached; the sender is the dataset, not the form.
        /// </summary>
        protected virtual void onCambioDatosCaja(EventArgs e)
        {
            if (CambioDatosCaja != null)
                CambioDatosCaja((object)cajaDS, e);
        }
        
        /// <summary>
        /// m_iCajaId stays 0, so Load adds a new row unless some row has caja_id 0.
        /// </summary>
        public frmDatosCaja()
        {
            InitializeComponent();
            Inicializar_Combo_movimientos();
            Inicializar_Combo_movimientos_bizum();
        }

        /// <summary>
        /// Load positions on iCajaId when a row with that id exists, otherwise it adds a new row.
        /// </summary>
        public frmDatosCaja(int iCajaId)
        {
            InitializeComponent();
            m_iCajaId = iCajaId;
            Inicializar_Combo_movimientos();
            Inicializar_Combo_movimientos_bizum();
        }

        /// <summary>
        /// An empty code passes and shows "Sin Almacen". Otherwise ExisteCodigo decides both the
        /// result and the description shown, and a cancel keeps focus in the box until a known code
        /// is entered.
        /// </summary>
        private void caja_almacenTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string descripcion = "Sin Almacen";
            if (caja_almacenTextBox.Text != "")
                e.Cancel = !AlmacenCN.ExisteCodigo(caja_almacenTextBox.Text, out descripcion);
            lblDescAlmacen.Text = descripcion;
            toolTip1.SetToolTip(lblDescAlmacen, lblDescAlmacen.Text);
        }

        /// <summary>
        /// When the selector returns an empty string, the code and description are left as they
        /// were and only the tooltip is refreshed.
        /// </summary>
        private void bttBusqAlmacen_Click(object sender, EventArgs e)
        {
            string codigo = "";

            codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false,false);
            if (codigo != "")
            {
                caja_almacenTextBox.Text = codigo;
                lblDescAlmacen.Text = AlmacenCN.AlmacenToString(codigo);
            }
            toolTip1.SetToolTip(lblDescAlmacen, lblDescAlmacen.Text);
        }

        /// <summary>
        /// Shows the name from the first ERP_ALMACEN row loaded for the code. A blank code, no rows
        /// or a null name leave the label empty, and any exception goes to
        /// AppService.ProcessUserException instead of propagating.
        /// </summary>
        private void mostrarAlmacen(string codigo)
        {
            try
            {
                if (codigo.Trim().Length > 0)
                {
                    AlmacenDS objAlmacenDS = new AlmacenDS();
                    AlmacenCN.CargarAlmacen(objAlmacenDS, codigo);

                    if (objAlmacenDS.ERP_ALMACEN.Count > 0)
                    {
                        if (!objAlmacenDS.ERP_ALMACEN[0].Isalmacen_nombreNull())
                        {
                            lblDescAlmacen.Text = objAlmacenDS.ERP_ALMACEN[0].almacen_nombre;
                        }
                        else
                        {
                            lblDescAlmacen.Text = "";
                        }
                    }
                    else
                    {
                        lblDescAlmacen.Text = "";
                    }
                }
                else
                { lblDescAlmacen.Text = ""; }
            }
            catch (Exception ex)
            {
                AppService.ProcessUserException(ex);
            }
        }

        /// <summary>
        /// Builds the default contable code: "570", then zeros, then the caja code, aiming at
        /// LONCODCONTABLE characters. With LONCODCONTABLE 10 and code "12": part1 = 10 - 3 - 2 = 5,
        /// which gives "570" + "00000" + "12" = "5700000012". When the code is longer than
        /// LONCODCONTABLE - 3, the loop adds no zeros and the result is longer than LONCODCONTABLE.
        /// </summary>
        private string DameContable(string codcaja)
        {
            string ret = "570";
            int part1 = TiendaComun.EmpresaData.LONCODCONTABLE - 3;
            part1 = part1 - codcaja.Length;
            for (int i = 0; i < part1; i++)
            {
                ret += "0";
            }
            return (ret + codcaja);
        }

        /// <summary>
        /// Loads all cobro keys and appends a pseudo entry with Id -1, "Ninguna", so the combo can
        /// show "no key". guarda_datos_bussines stores -1 as null and carga_datos_bussines selects
        /// -1 for null.
        /// </summary>
        private void Inicializar_Combo_movimientos()
        {
            ErpClavesCuentaCobroCollection col = new ErpClavesCuentaCobroCollection();
            col.LoadAll();
            ErpClavesCuentaCobro mq = col.AddNew();
            mq.Id = -1;
            mq.Descripcion = "Ninguna";

            combomovimientos.DataSource = col;
            combomovimientos.DisplayMember = "Descripcion";
            combomovimientos.ValueMember = "Id";
            combomovimientos.SelectedValue = -1;
        }
        /// <summary>
        /// Same list as the card combo, built as its own collection, so selecting in one combo does
        /// not move the other through a shared currency manager.
        /// </summary>
        private void Inicializar_Combo_movimientos_bizum()
        {
            ErpClavesCuentaCobroCollection col = new ErpClavesCuentaCobroCollection();
            col.LoadAll();
            ErpClavesCuentaCobro mq = col.AddNew();
            mq.Id = -1;
            mq.Descripcion = "Ninguna";

            comboBoxmovimientosbizum.DataSource = col;
            comboBoxmovimientosbizum.DisplayMember = "Descripcion";
            comboBoxmovimientosbizum.ValueMember = "Id";
            comboBoxmovimientosbizum.SelectedValue = -1;
        }

        /// <summary>
        /// Load limits editcontable to LONCODCONTABLE characters, fills the dataset and then moves
        /// to the requested row or adds a new one.
        /// </summary>
        private void frmDatosCaja_Load(object sender, System.EventArgs e)
        {
            editcontable.MaxLength = TiendaComun.EmpresaData.LONCODCONTABLE;
            
                this.Cursor = Cursors.WaitCursor;

            // The dataset fill moves the binding position, and iniciando stops PositionChanged
            // from acting on those moves.
            iniciando = true;
            TiendaNegocio.CajaCN.ObtenerTodasCajas(cajaDS);
            iniciando = false;

            // carga_datos_bussines is called directly because PositionChanged was suppressed
            // during the fill and does not fire when the found index equals the current position.
            if(cajaDS.ERP_CAJA.FindBycaja_id(m_iCajaId)!=null)
            {
                eRP_CAJABindingSource.Position = eRP_CAJABindingSource.Find(cajaDS.ERP_CAJA.caja_idColumn.ColumnName,m_iCajaId);
                carga_datos_bussines(m_iCajaId);
            }
            else
            {
                // modo_nuevo is not changed here; the toolbar below follows whatever the caller
                // set.
                eRP_CAJABindingSource.AddNew();
            }
            barraMenu(modo_nuevo);
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Save commits the bound controls, then moves focus so the control being left runs its
        /// Validating handler, which may hide the Save item. The dataset is persisted first, then
        /// the ErpCaja fields of the current row, then the event is raised and the form closes.
        /// </summary>
        private void eRP_CAJABindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            eRP_CAJABindingSource.EndEdit();
            
                caja_descripcionTextBox.Focus();
           

            // A blank contable code gets the default built from the caja code.
            if (editcontable.Text.Trim() == "")
                editcontable.Text = DameContable(caja_codigoTextBox.Text);

            // A hidden Save item means a validation failed, so nothing is written and focus
            // returns to the code.
            if (eRP_CAJABindingNavigatorSaveItem.Visible)
            {
                TiendaNegocio.CajaCN.ActualizarDatosCaja(cajaDS);
                // The current row id is read after ActualizarDatosCaja, so guarda_datos_bussines
                // loads the row just written.
                CajaDS.ERP_CAJARow drg = (CajaDS.ERP_CAJARow)((DataRowView)eRP_CAJABindingSource.Current).Row;
                guarda_datos_bussines (drg.caja_id);
                onCambioDatosCaja(e);
                Focus();
                _bCambioCaja = false;
                modo_nuevo = false;
                barraMenu(modo_nuevo);
                // Both flags are cleared first, so FormClosing shows no prompt.
                Close();
            }
            else
            {
                // No hay datos que actualizar
                
                    caja_codigoTextBox.Focus();
                
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// In new mode, Delete only removes the added row from the dataset, with no database call.
        /// For a stored row it removes the row and persists the deletion with ActualizarDatosCaja.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, System.EventArgs e)
        {
            // Borrar caja
            
                if (modo_nuevo == true)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta de la nueva Caja ?","Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        eRP_CAJABindingSource.EndEdit();
                        if (eRP_CAJABindingSource.Current != null)
                        {
                            // Cleared before RemoveCurrent, so the position change that follows
                            // does not offer to save the row being removed.
                            _bCambioCaja = false;
                            eRP_CAJABindingSource.RemoveCurrent();
                            onCambioDatosCaja(e);
                            Focus();
                            // Called directly to reload the fields that are not bound for
                            // whichever row is now current.
                            eRP_CAJABindingSource_PositionChanged(sender, new EventArgs());
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    if (MessageBox.Show(
                          "Se eliminará la Caja seleccionada,¿Desea continuar?", "Eliminar Caja",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        eRP_CAJABindingSource.EndEdit();
                        if (eRP_CAJABindingSource.Current != null)
                        {
                            _bCambioCaja = false;
                            eRP_CAJABindingSource.RemoveCurrent();
                            TiendaNegocio.CajaCN.ActualizarDatosCaja(cajaDS);
                            onCambioDatosCaja(e);
                            Focus();
                            eRP_CAJABindingSource_PositionChanged(sender, new EventArgs());
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
            
        }

        /// <summary>
        /// Runs on every row change. It first settles pending edits, then refreshes the fields that
        /// are not bound for the new current row.
        /// </summary>
        private void eRP_CAJABindingSource_PositionChanged(object sender, EventArgs e)
        {
            if (iniciando)
                return;

            if (_bCambioCaja)
            {
                eRP_CAJABindingSource.EndEdit();
                if (MessageBox.Show(
                    "Los datos de la caja se cambiaron, ¿Desea confirmar los cambios?", "Datos Caja",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    TiendaNegocio.CajaCN.ActualizarDatosCaja(cajaDS);
                    // m_iCajaId still holds the row being left, because it is updated further
                    // down, so the ErpCaja fields are saved for the previous row.
                    guarda_datos_bussines(m_iCajaId);
                }
                else
                {
                    // Rechazar cambios
                    if (eRP_CAJABindingSource.Current != null)
                    {
                        // RejectChanges reverts every pending change in ERP_CAJA, including rows
                        // added and not saved, not only the current row.
                        cajaDS.ERP_CAJA.RejectChanges();
                    }
                }
                _bCambioCaja = false;
            }

            errorPantalla.Clear();

            if (eRP_CAJABindingSource.Current != null)
            {
                eRP_CAJABindingSource.EndEdit();
                CajaDS.ERP_CAJARow drCaja = (CajaDS.ERP_CAJARow)((DataRowView)eRP_CAJABindingSource.Current).Row;

                // An added row is not saved yet, so instead of loading ErpCaja its fields are
                // reset: descuadre 0, empty contable and series, "Sin Almacen", and the card combo
                // set to "Ninguna".
                if (drCaja.RowState != DataRowState.Added)
                {
                    carga_datos_bussines(drCaja.caja_id);

                    m_iCajaId = drCaja.caja_id;

                    caja_codigoTextBox.SelectAll();
                    // Arqueos are only offered for stored rows; they are hidden for an added row.
                    bttArqueo.Visible = true;
                    if (caja_almacenTextBox.Text.Trim().Length > 0)
                    {
                        mostrarAlmacen(caja_almacenTextBox.Text);
                    }
                    else
                    {
                        lblDescAlmacen.Text = "Sin Almacen";
                    }
                }
                else
                {
                    m_iCajaId = 0;
                    editdescuadre.Text = "0";
                    editcontable.Text = "";
                    textBoxseriecliente.Text = "";
                    editrectificativa.Text = "";
                    bttArqueo.Visible = false;

                    lblDescAlmacen.Text = "Sin Almacen";
                    combomovimientos.SelectedValue = -1;
                }
            }
            caja_codigoTextBox.Focus();
            // Cleared after the focus move, so a Validating handler fired by that move cannot
            // leave the flag set.
            _bCambioCaja = false;
        }

        /// <summary>
        /// Reads the ErpCaja record with this id and fills the controls that are not bound. A null
        /// descuadre shows as 0 with two decimals.
        /// </summary>
        private void carga_datos_bussines(int id)
        {
            ErpCaja caja = new ErpCaja();
            caja.LoadByPrimaryKey(id);
            editdescuadre.Text = caja.CajaDescuadrePermitido.GetValueOrDefault().ToString("n2");
            editcontable.Text = caja.CajaCodigoContable;
            textBoxseriecliente.Text = caja.CajaSerieCliente;
            editrectificativa.Text = caja.CajaSerieRectificativa;


            richEditControl2.HtmlText = caja.CajaTextoProteccion;



// caja_almacenTextBox already holds the current row's value through its binding.
lblDescAlmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(caja_almacenTextBox.Text);
            
                // The series descriptions are only written when the code is not blank; for a blank
                // code the box keeps its previous text.
                if (caja.CajaSerie != null && caja.CajaSerie.Trim() != "")
                    tSerie.Text = TiendaNegocio.SeriesCN.SerieToString(caja.CajaSerie.Trim());


                   
                if (caja.CajaSerieCliente != null && caja.CajaSerieCliente.Trim() != "")
                    textBox1.Text = TiendaNegocio.SeriesCN.SerieToString(caja.CajaSerieCliente.Trim());

                if (caja.CajaSerieRectificativa != null && caja.CajaSerieRectificativa.Trim() != "")
                    textBox2.Text = TiendaNegocio.SeriesCN.SerieToString(caja.CajaSerieRectificativa.Trim());

                


                // A null key selects the -1 "Ninguna" entry; any other value must be one of the
                // loaded Ids.
                if (caja.CajaClaveCobroTarjerta.HasValue)
                {
                    combomovimientos.SelectedValue = caja.CajaClaveCobroTarjerta.GetValueOrDefault();
                }
                else combomovimientos.SelectedValue = -1; 
                if (caja.CajaClaveCobroBizum.HasValue)
                {
                    comboBoxmovimientosbizum.SelectedValue = caja.CajaClaveCobroBizum.GetValueOrDefault();
                }
                else comboBoxmovimientosbizum.SelectedValue = -1; 
        }

        /// <summary>
        /// Loads the ErpCaja record, overwrites every field that is not bound with the control
        /// values, and saves it. Convert.ToDecimal throws on text that is not a number;
        /// editdescuadre_Validating normally leaves the text formatted with n2.
        /// </summary>
        private void guarda_datos_bussines(int id) 
        {
            ErpCaja caja = new ErpCaja();
            caja.LoadByPrimaryKey(id);
            caja.CajaDescuadrePermitido = Convert.ToDecimal(editdescuadre.Text);
            caja.CajaCodigoContable = editcontable.Text;
            caja.CajaSerieCliente = textBoxseriecliente.Text.Trim();
            caja.CajaSerieRectificativa = editrectificativa.Text.Trim();

            caja.CajaTextoProteccion = richEditControl2.HtmlText;

            // SelectedValue is unboxed straight to int; -1 is turned into a null key.
            int idclavecuenta = (int)combomovimientos.SelectedValue;
            if (idclavecuenta == -1)
                caja.CajaClaveCobroTarjerta = null;
            else
                caja.CajaClaveCobroTarjerta = idclavecuenta;
            idclavecuenta = (int)comboBoxmovimientosbizum.SelectedValue;
            if (idclavecuenta == -1)
                caja.CajaClaveCobroBizum = null;
            else
                caja.CajaClaveCobroBizum = idclavecuenta;

            caja.Save(); 
            
        }

        /// <summary>
        /// Opens the arqueo list for the current row without waiting for it. It shares this form's
        /// MDI parent when there is one.
        /// </summary>
        private void bttArqueo_Click(object sender, EventArgs e)
        {
            eRP_CAJABindingSource.EndEdit();
            CajaDS.ERP_CAJARow drCaja = (CajaDS.ERP_CAJARow)((DataRowView)eRP_CAJABindingSource.Current).Row;
            frmListadoArqueos objLista = new frmListadoArqueos(drCaja.caja_id);

            if (MdiParent != null)
                objLista.MdiParent = this.MdiParent;

            objLista.Show();
        }

        /// <summary>
        /// Keyboard dispatch. Escape closes the form, and each KeyData key maps to the toolbar
        /// action it stands for. Every branch that acts marks the key handled.
        /// </summary>
        private void frmDatosCaja_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                bSalir_Click(sender, e);
            }
            // tinserta undoes pending edits. Both paths call RejectChanges on the whole table and
            // show Save again.
            if (e.KeyCode == (Keys)TiendaComun.KeyData.tinserta)
            {
                if (modo_nuevo == true)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta de la nueva caja?", "Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        _bCambioCaja = false;
                        eRP_CAJABindingNavigatorSaveItem.Visible = true;
                        eRP_CAJABindingSource.EndEdit();
                        cajaDS.ERP_CAJA.RejectChanges();
                        _bCambioCaja = false;
                    }
                }
                else
                {
                    if (_bCambioCaja)
                    {
                        if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?","Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            _bCambioCaja = false;
                            eRP_CAJABindingNavigatorSaveItem.Visible = true;
                            eRP_CAJABindingSource.EndEdit();
                            cajaDS.ERP_CAJA.RejectChanges();
                            _bCambioCaja = false;
                        }
                    }
                }
                e.Handled = true;
            }
            else if (e.KeyCode == (Keys)TiendaComun.KeyData.tguarda && !e.Control)
            {
                
                    // Moving focus first makes the control being left run its Validating handler
                    // before the Save item's visibility is checked. This branch ignores tguarda
                    // while Control is held.
                    caja_descripcionTextBox.Focus();
                if (eRP_CAJABindingNavigatorSaveItem.Visible)
                {
                    eRP_CAJABindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                else
                {
                    caja_codigoTextBox.Focus();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == (Keys)TiendaComun.KeyData.trefrescar && !modo_nuevo)
            {
                // Refresh keeps the current id, reloads all rows and moves back to that id. When
                // the row no longer exists, PositionChanged runs directly. Unlike Load, this
                // reload does not set iniciando.
                if (eRP_CAJABindingSource.Current != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    int ncaja = ((CajaDS.ERP_CAJARow)((DataRowView)eRP_CAJABindingSource.Current).Row).caja_id;
                    TiendaNegocio.CajaCN.ObtenerTodasCajas(cajaDS);
                    _bCambioCaja = false;

                    if(cajaDS.ERP_CAJA.FindBycaja_id(ncaja)!=null)
                    {
                        eRP_CAJABindingSource.Position = eRP_CAJABindingSource.Find(cajaDS.ERP_CAJA.caja_idColumn.ColumnName,ncaja);
                    }
                    else
                    {
                        eRP_CAJABindingSource_PositionChanged(sender, e);
                    }
                    this.Cursor = Cursors.Default;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == (Keys)TiendaComun.KeyData.telimina && bindingNavigatorDeleteItem.Visible)
            {
                // The delete key is honoured only while the Delete item is visible.
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == (Keys)TiendaComun.KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                // The key path adds a row like the Add button, but it does not set _bCambioCaja.
                eRP_CAJABindingNavigatorSaveItem.Visible = false;
                eRP_CAJABindingSource.AddNew();
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                caja_codigoTextBox.Focus();
                caja_codigoTextBox.ReadOnly = false;
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    // Return and Down pass 1 to mcontrol, Up passes -1.
                    mcontrol(1);
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.Up)
                {
                    mcontrol(-1);
                    e.Handled = true;
                }
                // tbusca runs the search only while bBuscar is enabled.
                if (e.KeyCode == (Keys)TiendaComun.KeyData.tbusca && bBuscar.Enabled)
                {
                    e.Handled = true;
                    bBuscar_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Adds a row, unlocks the code box and sets _bCambioCaja, so leaving the row prompts to
        /// save it.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            eRP_CAJABindingSource.AddNew();
            eRP_CAJABindingNavigatorSaveItem.Visible = false;
            caja_codigoTextBox.ReadOnly = false;
            _bCambioCaja = true;
            modo_nuevo = true;
            caja_codigoTextBox.Focus();
            barraMenu(modo_nuevo);
        }

        /// <summary>
        /// While adding, Yes discards every pending change in the table and No cancels the close.
        /// Otherwise, pending changes ask to save: OK runs the Save handler, and either answer lets
        /// the form close.
        /// </summary>
        private void frmDatosCaja_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo == true)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva Caja ?", "Cancelar alta", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    _bCambioCaja = false;
                    eRP_CAJABindingNavigatorSaveItem.Visible = true;
                    eRP_CAJABindingSource.EndEdit();
                    cajaDS.ERP_CAJA.RejectChanges();
                    _bCambioCaja = false;
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (_bCambioCaja)
                {
                    if (MessageBox.Show("¿ Guardar los cambios efectuados ?", "Datos Caja", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                    {
                        eRP_CAJABindingNavigatorSaveItem_Click(sender, e);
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
        /// An empty code shows an error, hides Save and sets the contable code to the default for
        /// an empty code, for example "5700000000" when LONCODCONTABLE is 10. A non-empty code
        /// clears the error, shows Save, and in new mode regenerates the contable code from it.
        /// </summary>
        private void caja_codigoTextBox_Validated(object sender, EventArgs e)
        {
            
            
                if (caja_codigoTextBox.Text == "")
                {
                    errorPantalla.SetError(caja_codigoTextBox, "Especifique el código de la caja");
                    barraMenu(modo_nuevo);
                    eRP_CAJABindingNavigatorSaveItem.Visible = false;
                    editcontable.Text = DameContable(caja_codigoTextBox.Text);
                }
                else
                {
                    errorPantalla.SetError(caja_codigoTextBox, "");
                    barraMenu(modo_nuevo);
                    eRP_CAJABindingNavigatorSaveItem.Visible = true;

                    if (modo_nuevo)
                    {
                        editcontable.Text = DameContable(caja_codigoTextBox.Text);
                    }
                }
            
        }
        /// <summary>
        /// Checks a non-empty code against the current row. It must parse as an int; otherwise the
        /// text is cleared, a message is shown and focus stays.
        /// </summary>
        private void caja_codigoTextBox_Validating_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
            if (caja_codigoTextBox.Text != "")
            {
                eRP_CAJABindingSource.EndEdit();
                if (eRP_CAJABindingSource.Current != null)
                {
                    try
                    {
                        int.Parse(caja_codigoTextBox.Text);
                    }
                    catch
                    {
                        e.Cancel=true;
                        caja_codigoTextBox.Text = "";
                        mbox.msgbox("La caja debe de ser numérica", false);
                        return;
                    }
                    CajaDS.ERP_CAJARow drCaja = (CajaDS.ERP_CAJARow)((DataRowView)eRP_CAJABindingSource.Current).Row;
                    // CodigoCorrecto is consulted with the row id only when
                    // IgualValorOriginalDataRow returns false; otherwise the code is accepted as
                    // it is.
                    if (!TiendaComun.Funciones.IgualValorOriginalDataRow(drCaja, cajaDS.ERP_CAJA.caja_codigoColumn.ColumnName, caja_codigoTextBox.Text))
                    {
                        e.Cancel = !TiendaNegocio.CajaCN.CodigoCorrecto(drCaja.caja_id, caja_codigoTextBox.Text);
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                    // A rejected code shows "ya existe" and hides Save, so neither the button nor
                    // tguarda can save until the code changes.
                    if (e.Cancel)
                    {
                        errorPantalla.SetError(caja_codigoTextBox, "El código introducido ya existe");
                        barraMenu(modo_nuevo);
                        eRP_CAJABindingNavigatorSaveItem.Visible = false;
                    }
                    else
                    {
                        errorPantalla.SetError(caja_codigoTextBox, "");
                        barraMenu(modo_nuevo);
                        eRP_CAJABindingNavigatorSaveItem.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Close raises FormClosing, where pending edits are prompted for.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the picker that matches the focused control. The case strings must equal the
        /// controls' Name values, and any other control does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (ActiveControl.Name)
            {
                case "caja_almacenTextBox":
                    bttBusqAlmacen_Click(sender, e);
                    break;
                case "tCodSerie":
                    tCodSerie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false,false);
                    break;
                case "tCodClienteContado":
                    tCodClienteContado.Text = Funciones_Estandar.Selecciona_cliente();
                    break;
                case "textBoxseriecliente":
                    textBoxseriecliente.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false,false);
                    break;
                case "editrectificativa":
                    editrectificativa.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false,false);
                    break;
                default:
                    break;
            }
        }

        private void groupBox1_Enter(object sender, System.EventArgs e)
        {
            // Funcion sin implementar
        }

        /// <summary>
        /// SerieToString returns "SERIE NO EXISTE" for an unknown code, and that string is checked
        /// here. A known series must also pass Es_Serie_Contado_sin_caja. Either failure clears the
        /// description and keeps focus; a blank code passes and clears the description.
        /// </summary>
        private void tCodSerie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodSerie.Text != "")
            {
                tSerie.Text = TiendaNegocio.SeriesCN.SerieToString(tCodSerie.Text);
                if (tSerie.Text == "SERIE NO EXISTE")
                {
                    MessageBox.Show("Debe especificar una serie por defecto para la caja");
                    tSerie.Text = "";
                    e.Cancel = true;
                }
                else if (!TiendaNegocio.ClienteCN.Es_Serie_Contado_sin_caja(tCodSerie.Text))
                {
                    MessageBox.Show("Debe especificar una serie de contado válida");
                    tSerie.Text = "";
                    e.Cancel = true;
                }
            }
            else
                tSerie.Text = "";
        }

        /// <summary>
        /// Runs after Validating has accepted the code, to refresh the almacen description.
        /// </summary>
        private void caja_almacenTextBox_Validated(object sender, EventArgs e)
        {
            
                lblDescAlmacen.Text = TiendaNegocio.AlmacenCN.AlmacenToString(caja_almacenTextBox.Text);
           
        }

        /// <summary>
        /// A blank code is allowed. Otherwise the client must exist and pass Es_Contado_sin_caja; a
        /// failure clears the code and keeps focus.
        /// </summary>
        private void tCodClienteContado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodClienteContado.Text != "")
            {
                if (!TiendaNegocio.ClienteCN.ExisteCodigo(tCodClienteContado.Text))
                {
                    e.Cancel = true;
                    mbox.msgbox("El código de cliente especificado no existe", false);
                    tCodClienteContado.Text = "";
                    tCodClienteContado.Focus();
                }
                else if (!TiendaNegocio.ClienteCN.Es_Contado_sin_caja(tCodClienteContado.Text))
                {
                    e.Cancel = true;
                    mbox.msgbox("El código de cliente no es de contado", false);
                    tCodClienteContado.Text = "";
                    tCodClienteContado.Focus();
                }
            }
        }

        private void bindingNavigatorMoveNextItem_Click(object sender, System.EventArgs e)
        {
            // Funcion sin implementar
        }

        /// <summary>
        /// Text that is not a number on entry is reset to "0", so the comparison in Validating
        /// starts from 0.
        /// </summary>
        private void editdescuadre_Enter(object sender, System.EventArgs e)
        {
            try
            {
                descuadre = Convert.ToDecimal(editdescuadre.Text);
            }
            catch
            { editdescuadre.Text = "0";
              descuadre = 0;
            }
        }

        /// <summary>
        /// Never cancels. It rewrites the text with two decimals (0 when it is not a number) and
        /// sets _bCambioCaja when the value differs from the one captured on Enter. For example, 12
        /// on entry and 12.5 on leave differ, so the flag is set and 12.50 is shown in the current
        /// culture's format.
        /// </summary>
        private void editdescuadre_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal descuadre1;
            descuadre1 = 0;
            try
            {
                descuadre1 = Convert.ToDecimal(editdescuadre.Text);
                editdescuadre.Text = descuadre1.ToString("n2");
            }
            catch
            {
                editdescuadre.Text = 0.ToString("n2");
                descuadre1 = 0;
            }
            if (descuadre != descuadre1)
            { _bCambioCaja = true; }  
        }

        private void editcontable_Enter(object sender, System.EventArgs e)
        {
            contable = editcontable.Text.Trim();
        }

        /// <summary>
        /// Compares trimmed texts, so added spaces alone do not count as a change.
        /// </summary>
        private void editcontable_Validated(object sender, System.EventArgs e)
        {
            if (contable != editcontable.Text.Trim())
                _bCambioCaja = true;
        }

        /// <summary>
        /// A blank code is rejected and keeps focus. An unknown code clears the code and keeps
        /// focus.
        /// </summary>
        private void textBoxseriecliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBoxseriecliente.Text != "")
            {
                textBox1.Text = TiendaNegocio.SeriesCN.SerieToString(textBoxseriecliente.Text);
                if (textBox1.Text == "SERIE NO EXISTE")
                {
                    MessageBox.Show("Debe especificar una serie por defecto para la caja");
                    textBoxseriecliente.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("Debe especificar una serie para clientes por defecto para la caja");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The series must exist in ErpSeries and have SerieRectificativa true; either failure
        /// shows a message and cancels. A series that exists still gets its description filled
        /// after the message. A blank code shows a message but does not cancel.
        /// </summary>
        private void editrectificativa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editrectificativa.Text != "")
            {
                ErpSeries qs = new ErpSeries();
                qs.Query.Where(qs.Query.SerieCodigo.Equal(editrectificativa.Text.Trim()));
                if (qs.Query.Load())
                {
                    if (!qs.SerieRectificativa.GetValueOrDefault())
                    {
                        mbox.msgbox("Imposible Asiganar serie no rectificativa, configure la serie desde Ventas--> Series", false);
                        textBox2.Text = "";
                        e.Cancel = true;
                    }

                    textBox2.Text = TiendaNegocio.SeriesCN.SerieToString(editrectificativa.Text);
                   
                }
                else
                {
                    mbox.msgbox("Serie No existente, Debe especificar una serie para Rectificativa por defecto para la caja", false);
                    textBox2.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("Debe especificar una serie para Rectificativa por defecto para la caja");
                textBox2.Text = "";
            }
        }

        /// <summary>
        /// A non-blank code goes through remplaza_asterico and must then be exactly LONCODCONTABLE
        /// characters long. If not, the box is cleared and focus stays. If it is, the expanded code
        /// replaces the text.
        /// </summary>
        private void editcontable_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editcontable.Text.Trim() != "")
            {
                string contable = editcontable.Text.Trim();
                contable = TiendaNegocio.ProductoCN.remplaza_asterico(contable, TiendaComun.EmpresaData.LONCODCONTABLE);
                if (contable.Length != TiendaComun.EmpresaData.LONCODCONTABLE)
                {
                    mbox.msgbox("Digitos Contables No Correctos", false);
                    editcontable.Text = "";

                    eRP_CAJABindingSource.EndEdit();

                    e.Cancel = true;
                }
                else
                {
                    editcontable.Text = contable;
                    eRP_CAJABindingSource.EndEdit();
                }
            }
        }

        /// <summary>
        /// Opens the full-screen editor as a modal dialog with the current HTML, then copies its
        /// contenido back into the inline editor.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmRichEditor frm = new frmRichEditor(richEditControl2.HtmlText, true);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog(this);
            frm.Dispose();
            richEditControl2.HtmlText = frm.contenido;
            richEditControl2.Focus();
        }

        /// <summary>
        /// Disposes the components container, which owns the binding source, navigator, tooltip and
        /// error provider, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Only code, description, almacen, serie and cliente contado are
        /// bound to ERP_CAJA columns. The navigator's AddNewItem and DeleteItem are null, so those
        /// buttons run only the handlers in this form, and the rich editor stores its text as HTML.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cajaDS = new TiendaDatos.CajaDS();
            this.eRP_CAJABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eRP_CAJABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_CAJABindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bttArqueo = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.caja_codigoTextBox = new System.Windows.Forms.TextBox();
            this.caja_descripcionTextBox = new System.Windows.Forms.TextBox();
            this.caja_almacenTextBox = new System.Windows.Forms.TextBox();
            this.bttBusqAlmacen = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorPantalla = new System.Windows.Forms.ErrorProvider(this.components);
            this.tSerie = new System.Windows.Forms.TextBox();
            this.tCodSerie = new System.Windows.Forms.TextBox();
            this.lblDescAlmacen = new System.Windows.Forms.TextBox();
            this.tCodClienteContado = new System.Windows.Forms.TextBox();
            this.editcontable = new System.Windows.Forms.TextBox();
            this.editdescuadre = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBoxseriecliente = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.editrectificativa = new System.Windows.Forms.TextBox();
            this.combomovimientos = new System.Windows.Forms.ComboBox();
            this.comboBoxmovimientosbizum = new System.Windows.Forms.ComboBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.richEditControl2 = new DevExpress.XtraRichEdit.RichEditControl();
            System.Windows.Forms.Label caja_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label caja_descripcionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label caja_almacenLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label125 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cajaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CAJABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CAJABindingNavigator)).BeginInit();
            this.eRP_CAJABindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorPantalla)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.linkLabel2);
            this.gradientPanel1.Controls.Add(this.richEditControl2);
            this.gradientPanel1.Controls.Add(label125);
            this.gradientPanel1.Controls.Add(label8);
            this.gradientPanel1.Controls.Add(this.comboBoxmovimientosbizum);
            this.gradientPanel1.Controls.Add(label7);
            this.gradientPanel1.Controls.Add(this.combomovimientos);
            this.gradientPanel1.Controls.Add(this.textBox2);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.editrectificativa);
            this.gradientPanel1.Controls.Add(this.textBox1);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.textBoxseriecliente);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.editdescuadre);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.editcontable);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.tCodClienteContado);
            this.gradientPanel1.Controls.Add(this.tSerie);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.tCodSerie);
            this.gradientPanel1.Controls.Add(this.caja_codigoTextBox);
            this.gradientPanel1.Controls.Add(this.lblDescAlmacen);
            this.gradientPanel1.Controls.Add(this.caja_almacenTextBox);
            this.gradientPanel1.Controls.Add(caja_codigoLabel);
            this.gradientPanel1.Controls.Add(caja_descripcionLabel);
            this.gradientPanel1.Controls.Add(caja_almacenLabel);
            this.gradientPanel1.Controls.Add(this.bttBusqAlmacen);
            this.gradientPanel1.Controls.Add(this.caja_descripcionTextBox);
            this.gradientPanel1.Size = new System.Drawing.Size(825, 416);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.caja_descripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bttBusqAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(caja_almacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(caja_descripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(caja_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.caja_almacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblDescAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.caja_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tSerie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodClienteContado, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcontable, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editdescuadre, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBoxseriecliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editrectificativa, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.combomovimientos, 0);
            this.gradientPanel1.Controls.SetChildIndex(label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxmovimientosbizum, 0);
            this.gradientPanel1.Controls.SetChildIndex(label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(label125, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.richEditControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.linkLabel2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(825, 33);
            this.lblTitulo.Text = "Administración Cajas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(825, 416);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(95, 42);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 1;
            caja_codigoLabel.Text = "Código:";
            // 
            // caja_descripcionLabel
            // 
            caja_descripcionLabel.AutoSize = true;
            caja_descripcionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_descripcionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_descripcionLabel.Location = new System.Drawing.Point(72, 69);
            caja_descripcionLabel.Name = "caja_descripcionLabel";
            caja_descripcionLabel.Size = new System.Drawing.Size(66, 13);
            caja_descripcionLabel.TabIndex = 3;
            caja_descripcionLabel.Text = "Descripción:";
            // 
            // caja_almacenLabel
            // 
            caja_almacenLabel.AutoSize = true;
            caja_almacenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_almacenLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_almacenLabel.Location = new System.Drawing.Point(227, 42);
            caja_almacenLabel.Name = "caja_almacenLabel";
            caja_almacenLabel.Size = new System.Drawing.Size(51, 13);
            caja_almacenLabel.TabIndex = 5;
            caja_almacenLabel.Text = "Almacén:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(231, 99);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 13);
            label1.TabIndex = 13;
            label1.Text = "Serie Contado:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(19, 96);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(119, 13);
            label2.TabIndex = 28;
            label2.Text = "Código cliente contado:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(603, 69);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(88, 13);
            label3.TabIndex = 30;
            label3.Text = "Código Contable:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(402, 69);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(108, 13);
            label4.TabIndex = 32;
            label4.Text = "Descuadre Permitido:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(46, 123);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(91, 13);
            label5.TabIndex = 34;
            label5.Text = "Serie Cliente Tpv:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(46, 150);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(96, 13);
            label6.TabIndex = 37;
            label6.Text = "Serie Rectificativa:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(17, 177);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(119, 13);
            label7.TabIndex = 157;
            label7.Text = "Clave de Cobro Tarjeta:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(327, 177);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(114, 13);
            label8.TabIndex = 159;
            label8.Text = "Clave de Cobro Bizum:";
            // 
            // cajaDS
            // 
            this.cajaDS.DataSetName = "CajaDS";
            this.cajaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // eRP_CAJABindingSource
            // 
            this.eRP_CAJABindingSource.DataMember = "ERP_CAJA";
            this.eRP_CAJABindingSource.DataSource = this.cajaDS;
            this.eRP_CAJABindingSource.CurrentChanged += new System.EventHandler(this.eRP_CAJABindingSource_CurrentChanged);
            this.eRP_CAJABindingSource.PositionChanged += new System.EventHandler(this.eRP_CAJABindingSource_PositionChanged);
            // 
            // eRP_CAJABindingNavigator
            // 
            this.eRP_CAJABindingNavigator.AddNewItem = null;
            this.eRP_CAJABindingNavigator.BindingSource = this.eRP_CAJABindingSource;
            this.eRP_CAJABindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_CAJABindingNavigator.DeleteItem = null;
            this.eRP_CAJABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CAJABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_CAJABindingNavigatorSaveItem,
            this.toolStripSeparator2,
            this.bttArqueo,
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_CAJABindingNavigator.Location = new System.Drawing.Point(0, 416);
            this.eRP_CAJABindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_CAJABindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_CAJABindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_CAJABindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_CAJABindingNavigator.Name = "eRP_CAJABindingNavigator";
            this.eRP_CAJABindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_CAJABindingNavigator.Size = new System.Drawing.Size(825, 29);
            this.eRP_CAJABindingNavigator.TabIndex = 0;
            this.eRP_CAJABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.go_first;
            this.bindingNavigatorMoveFirstItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(26, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.go_previous;
            this.bindingNavigatorMovePreviousItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(26, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.go_next;
            this.bindingNavigatorMoveNextItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(26, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            this.bindingNavigatorMoveNextItem.Click += new System.EventHandler(this.bindingNavigatorMoveNextItem_Click);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.go_last;
            this.bindingNavigatorMoveLastItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(26, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // eRP_CAJABindingNavigatorSaveItem
            // 
            this.eRP_CAJABindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.eRP_CAJABindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.eRP_CAJABindingNavigatorSaveItem.Name = "eRP_CAJABindingNavigatorSaveItem";
            this.eRP_CAJABindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_CAJABindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_CAJABindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_CAJABindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CAJABindingNavigatorSaveItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bttArqueo
            // 
            this.bttArqueo.Image = Resource22.edit_find;
            this.bttArqueo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bttArqueo.Name = "bttArqueo";
            this.bttArqueo.Size = new System.Drawing.Size(111, 26);
            this.bttArqueo.Text = "F5 Ver Arqueos";
            this.bttArqueo.ToolTipText = "F5";
            this.bttArqueo.Visible = false;
            this.bttArqueo.Click += new System.EventHandler(this.bttArqueo_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // caja_codigoTextBox
            // 
            this.caja_codigoTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.caja_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJABindingSource, "caja_codigo", true));
            this.caja_codigoTextBox.Location = new System.Drawing.Point(144, 39);
            this.caja_codigoTextBox.MaxLength = 15;
            this.caja_codigoTextBox.Name = "caja_codigoTextBox";
            this.caja_codigoTextBox.Size = new System.Drawing.Size(72, 21);
            this.caja_codigoTextBox.TabIndex = 1;
            this.caja_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.caja_codigoTextBox_Validating_1);
            this.caja_codigoTextBox.Validated += new System.EventHandler(this.caja_codigoTextBox_Validated);
            // 
            // caja_descripcionTextBox
            // 
            this.caja_descripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJABindingSource, "caja_descripcion", true));
            this.caja_descripcionTextBox.Location = new System.Drawing.Point(144, 66);
            this.caja_descripcionTextBox.MaxLength = 50;
            this.caja_descripcionTextBox.Name = "caja_descripcionTextBox";
            this.caja_descripcionTextBox.Size = new System.Drawing.Size(252, 21);
            this.caja_descripcionTextBox.TabIndex = 4;
            // 
            // caja_almacenTextBox
            // 
            this.caja_almacenTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.caja_almacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJABindingSource, "caja_almacen", true));
            this.caja_almacenTextBox.Location = new System.Drawing.Point(278, 39);
            this.caja_almacenTextBox.MaxLength = 50;
            this.caja_almacenTextBox.Name = "caja_almacenTextBox";
            this.caja_almacenTextBox.Size = new System.Drawing.Size(78, 21);
            this.caja_almacenTextBox.TabIndex = 2;
            this.caja_almacenTextBox.Tag = "B";
            this.caja_almacenTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.caja_almacenTextBox_Validating);
            this.caja_almacenTextBox.Validated += new System.EventHandler(this.caja_almacenTextBox_Validated);
            // 
            // bttBusqAlmacen
            // 
            this.bttBusqAlmacen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bttBusqAlmacen.AutoSize = true;
            this.bttBusqAlmacen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqAlmacen.CausesValidation = false;
            this.bttBusqAlmacen.Location = new System.Drawing.Point(793, 39);
            this.bttBusqAlmacen.Name = "bttBusqAlmacen";
            this.bttBusqAlmacen.Size = new System.Drawing.Size(29, 23);
            this.bttBusqAlmacen.TabIndex = 3;
            this.bttBusqAlmacen.Text = "...";
            this.bttBusqAlmacen.UseVisualStyleBackColor = true;
            this.bttBusqAlmacen.Visible = false;
            this.bttBusqAlmacen.Click += new System.EventHandler(this.bttBusqAlmacen_Click);
            // 
            // errorPantalla
            // 
            this.errorPantalla.ContainerControl = this;
            // 
            // tSerie
            // 
            this.tSerie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tSerie.Location = new System.Drawing.Point(380, 93);
            this.tSerie.Name = "tSerie";
            this.tSerie.Size = new System.Drawing.Size(217, 21);
            this.tSerie.TabIndex = 14;
            this.tSerie.Tag = "I";
            // 
            // tCodSerie
            // 
            this.tCodSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tCodSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJABindingSource, "caja_serie", true));
            this.tCodSerie.Location = new System.Drawing.Point(314, 93);
            this.tCodSerie.MaxLength = 50;
            this.tCodSerie.Name = "tCodSerie";
            this.tCodSerie.Size = new System.Drawing.Size(60, 21);
            this.tCodSerie.TabIndex = 14;
            this.tCodSerie.Tag = "B";
            this.tCodSerie.Validating += new System.ComponentModel.CancelEventHandler(this.tCodSerie_Validating);
            // 
            // lblDescAlmacen
            // 
            this.lblDescAlmacen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescAlmacen.Location = new System.Drawing.Point(363, 39);
            this.lblDescAlmacen.Name = "lblDescAlmacen";
            this.lblDescAlmacen.Size = new System.Drawing.Size(426, 21);
            this.lblDescAlmacen.TabIndex = 11;
            this.lblDescAlmacen.Tag = "I";
            // 
            // tCodClienteContado
            // 
            this.tCodClienteContado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.eRP_CAJABindingSource, "caja_codclientecontado", true));
            this.tCodClienteContado.Location = new System.Drawing.Point(144, 93);
            this.tCodClienteContado.MaxLength = 50;
            this.tCodClienteContado.Name = "tCodClienteContado";
            this.tCodClienteContado.Size = new System.Drawing.Size(81, 21);
            this.tCodClienteContado.TabIndex = 13;
            this.tCodClienteContado.Tag = "B";
            this.tCodClienteContado.Validating += new System.ComponentModel.CancelEventHandler(this.tCodClienteContado_Validating);
            // 
            // editcontable
            // 
            this.editcontable.Location = new System.Drawing.Point(697, 66);
            this.editcontable.MaxLength = 50;
            this.editcontable.Name = "editcontable";
            this.editcontable.Size = new System.Drawing.Size(92, 21);
            this.editcontable.TabIndex = 6;
            this.editcontable.Tag = "B";
            this.editcontable.Enter += new System.EventHandler(this.editcontable_Enter);
            this.editcontable.Validating += new System.ComponentModel.CancelEventHandler(this.editcontable_Validating);
            this.editcontable.Validated += new System.EventHandler(this.editcontable_Validated);
            // 
            // editdescuadre
            // 
            this.editdescuadre.Location = new System.Drawing.Point(516, 66);
            this.editdescuadre.MaxLength = 50;
            this.editdescuadre.Name = "editdescuadre";
            this.editdescuadre.Size = new System.Drawing.Size(81, 21);
            this.editdescuadre.TabIndex = 5;
            this.editdescuadre.Tag = "B";
            this.editdescuadre.Enter += new System.EventHandler(this.editdescuadre_Enter);
            this.editdescuadre.Validating += new System.ComponentModel.CancelEventHandler(this.editdescuadre_Validating);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(230, 120);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(367, 21);
            this.textBox1.TabIndex = 35;
            this.textBox1.Tag = "I";
            // 
            // textBoxseriecliente
            // 
            this.textBoxseriecliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxseriecliente.Location = new System.Drawing.Point(143, 120);
            this.textBoxseriecliente.MaxLength = 50;
            this.textBoxseriecliente.Name = "textBoxseriecliente";
            this.textBoxseriecliente.Size = new System.Drawing.Size(81, 21);
            this.textBoxseriecliente.TabIndex = 15;
            this.textBoxseriecliente.Tag = "B";
            this.textBoxseriecliente.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxseriecliente_Validating);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.Location = new System.Drawing.Point(230, 147);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(367, 21);
            this.textBox2.TabIndex = 38;
            this.textBox2.Tag = "I";
            // 
            // editrectificativa
            // 
            this.editrectificativa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editrectificativa.Location = new System.Drawing.Point(143, 147);
            this.editrectificativa.MaxLength = 50;
            this.editrectificativa.Name = "editrectificativa";
            this.editrectificativa.Size = new System.Drawing.Size(81, 21);
            this.editrectificativa.TabIndex = 36;
            this.editrectificativa.Tag = "B";
            this.editrectificativa.Validating += new System.ComponentModel.CancelEventHandler(this.editrectificativa_Validating);
            // 
            // combomovimientos
            // 
            this.combomovimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combomovimientos.FormattingEnabled = true;
            this.combomovimientos.Location = new System.Drawing.Point(143, 174);
            this.combomovimientos.Name = "combomovimientos";
            this.combomovimientos.Size = new System.Drawing.Size(165, 21);
            this.combomovimientos.TabIndex = 156;
            this.combomovimientos.TabStop = false;
            // 
            // comboBoxmovimientosbizum
            // 
            this.comboBoxmovimientosbizum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxmovimientosbizum.FormattingEnabled = true;
            this.comboBoxmovimientosbizum.Location = new System.Drawing.Point(453, 174);
            this.comboBoxmovimientosbizum.Name = "comboBoxmovimientosbizum";
            this.comboBoxmovimientosbizum.Size = new System.Drawing.Size(165, 21);
            this.comboBoxmovimientosbizum.TabIndex = 158;
            this.comboBoxmovimientosbizum.TabStop = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(163, 211);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(133, 13);
            this.linkLabel2.TabIndex = 265;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Editar a Pantalla Completa";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // richEditControl2
            // 
            this.richEditControl2.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            this.richEditControl2.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 10F);
            this.richEditControl2.Appearance.Text.Options.UseFont = true;
            this.richEditControl2.Location = new System.Drawing.Point(21, 233);
            this.richEditControl2.Name = "richEditControl2";
            this.richEditControl2.Options.Behavior.PasteSingleCellAsText = true;
            this.richEditControl2.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.richEditControl2.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.richEditControl2.Options.Export.Html.FontUnit = DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit.Pixel;
            this.richEditControl2.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Visible;
            this.richEditControl2.Size = new System.Drawing.Size(768, 147);
            this.richEditControl2.TabIndex = 264;
            // 
            // label125
            // 
            label125.AutoSize = true;
            label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label125.Location = new System.Drawing.Point(19, 211);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(138, 13);
            label125.TabIndex = 263;
            label125.Text = "Texto Protección de Datos:";
            // 
            // frmDatosCaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(825, 445);
            this.Controls.Add(this.eRP_CAJABindingNavigator);
            this.Name = "frmDatosCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administración Cajas";
            this.Titulo = "Administración Cajas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosCaja_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosCaja_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosCaja_KeyUp);
            this.Controls.SetChildIndex(this.eRP_CAJABindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cajaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CAJABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CAJABindingNavigator)).EndInit();
            this.eRP_CAJABindingNavigator.ResumeLayout(false);
            this.eRP_CAJABindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorPantalla)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
