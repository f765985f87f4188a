/*
 * Edits one state record of ERP_ESTADO_PARTESAVISO. On load, every state is read into
 * estadoPartesAvisoDS1 and the form either moves to the requested id or starts a new row. The code
 * and description boxes are bound through ERP_ESTADO_PARTESBindingSource, but the four flag check
 * boxes and the colour are not bound. Instead, Carga_Datos_Business reads those columns straight
 * from the database each time the current row changes. On save, the dataset is written first and
 * Inserta_Campos_Business then updates the same columns by id. The modo_nuevo, color and
 * _bCambioEstadoPresupuesto fields are shared by the handlers and drive which toolbar buttons show
 * and what delete and cancel do.
 */
using System;
using System.Windows.Forms; 
using System.Data;
using System.Drawing;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;
using BusinessObjects;
using KeyData = TiendaComun.KeyData;

namespace galriVik.PartesAviso
{
    public partial class frmEstadoAviso : FormBase
    {
        #region "Eventos"

        public event EventHandler cambioDatos;
        protected virtual void oncambioDatos(EventArgs e) {if (cambioDatos != null){ cambioDatos(this, e);}}

        #endregion

        #region Metodos Privados
    
        /// <summary>
        /// Sets the toolbar for the editing mode. While a new row is pending (nuevo true), Add is
        /// hidden so a second row cannot be started before saving or cancelling. Delete and Save
        /// stay visible in both modes; in new mode, Delete acts as "cancel the new row".
        /// </summary>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = true;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = true;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = true;
            }
        }
        
        #endregion

        #region "Eventos"

        /// <summary>
        /// Raised after a successful save or a removal, so whatever opened the form can reload its
        /// list of states.
        /// </summary>
        public event EventHandler CambioDatosEstadoPresupuesto;
        protected virtual void onCambioDatosEstadoPresupuesto(EventArgs e)
        {
            if (CambioDatosEstadoPresupuesto != null)
            {
                CambioDatosEstadoPresupuesto(this, e);
            }
        }
        #endregion

        #region "Constructores"

        /// <summary>
        /// Leaves m_sEstadoPresupuesto at 0, so Load starts a new row unless a state with id 0
        /// exists.
        /// </summary>
        public frmEstadoAviso()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// The id given here is the state Load moves to; if no row has that id, Load adds a new row
        /// instead.
        /// </summary>
        public frmEstadoAviso(int iEstadoPresupuesto) 
        {
            InitializeComponent();
            m_sEstadoPresupuesto = iEstadoPresupuesto;            
        }

        #endregion

        #region "Metodos"

        /// <summary>
        /// Fills the dataset before attaching the ColumnChanged handler, so the rows loaded by the
        /// fill do not count as user changes.
        /// </summary>
        private void frmEstadoAviso_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // When the config check succeeds, the same form is retitled for ticket states; the
            // data loaded is the same.
            if (Existe_cfg("ticketparte.cfg"))
            {
                Titulo = "Estados Tickets";
                this.Text = "Estados Tickets";
            }
            EstadoPartesAvisoCN.cargarTodos(this.estadoPartesAvisoDS1);
            this.ERP_ESTADO_PARTESBindingSource.DataSource = this.estadoPartesAvisoDS1;
            this.estadoPartesAvisoDS1.ERP_ESTADO_PARTESAVISO.ColumnChanged += new DataColumnChangeEventHandler(ERP_EstadoPresupuesto_ColumnChanged);
            // FindByestado_id looks up by primary key and returns null when no row has that id.
            // Only a found row is positioned on, using its index from Find; setting Position
            // raises CurrentChanged, which loads the unbound flags and colour.
            if (this.estadoPartesAvisoDS1.ERP_ESTADO_PARTESAVISO.FindByestado_id(m_sEstadoPresupuesto) != null)
            {
                ERP_ESTADO_PARTESBindingSource.Position = ERP_ESTADO_PARTESBindingSource.Find(this.estadoPartesAvisoDS1.ERP_ESTADO_PARTESAVISO.estado_idColumn.ColumnName, m_sEstadoPresupuesto);
            }
            else
            {
               // A missing id means "create". modo_nuevo is not set here, so barraMenu below uses
               // whatever value the caller put in that public field before showing the form.
               ERP_ESTADO_PARTESBindingSource.AddNew();
               _bCambioEstadoPresupuesto = true;
            }
            barraMenu(modo_nuevo);

            Cursor = Cursors.Default;
        }       

        /// <summary>
        /// Starts a new row from the toolbar. The save button hidden at the start is shown again by
        /// barraMenu(true) at the end.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            estado_obra_codigo.Focus();
            eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible = false;
            estado_obra_codigo.ReadOnly = false;            
            ERP_ESTADO_PARTESBindingSource.AddNew();
            _bCambioEstadoPresupuesto = true;
            modo_nuevo = true;
            estado_obra_codigo.ReadOnly = false;
            // The flags are not data-bound, so they are cleared by hand after AddNew. This also
            // overrides any values that the CurrentChanged load may have put there for the new
            // row.
            FinalizadoCheckBox.Checked = false;
            checkBoxDefecto.Checked = false;
            checkBoxNOISO.Checked = false;
            checkBoxtecnico.Checked = false;
            barraMenu(modo_nuevo);
        }
        
        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Validate pushes the focused box's text into the bound row before it is checked. The
        /// checks run in order and only the first failure is shown. An empty or blank description
        /// is refused, and Finalizado cannot be combined with Defecto, No ISO or Técnico. Example:
        /// Defecto plus Finalizado gives the "finalizado por defecto" message and nothing is saved.
        /// </summary>
        private void eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            Validate();
            if ((estado_obra_desc.Text.Trim().Length == 0))
            {
                MessageBox.Show("La descripción es campo obligatorio.", "Nuevo Estado de Partes de Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if ((checkBoxDefecto.Checked) && (FinalizadoCheckBox.Checked))
                MessageBox.Show("No Podemos Registrar un estado finalizado por defecto");
            else if ((checkBoxNOISO.Checked) && (FinalizadoCheckBox.Checked))
                MessageBox.Show("No Podemos Registrar un estado finalizado y No Cumple Norma ISO");
            else if ((checkBoxtecnico.Checked) && (FinalizadoCheckBox.Checked))
                MessageBox.Show("No Podemos Registrar un estado finalizado y Finalización Técnico");
            
            else
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible)
                    {
                        // EndEdit commits the pending row edit, so the dataset save below includes
                        // it.
                        ERP_ESTADO_PARTESBindingSource.EndEdit();

                        EstadoPartesAvisoDS.ERP_ESTADO_PARTESAVISORow estado = (EstadoPartesAvisoDS.ERP_ESTADO_PARTESAVISORow)((DataRowView)ERP_ESTADO_PARTESBindingSource.Current).Row;

                        int i = estado.estado_id;

                        
                        EstadoPartesAvisoCN.guradarEstados(estadoPartesAvisoDS1);
                        // estado_id is read again after the save, so Inserta_Campos_Business gets
                        // the id the row holds once it has been written.
                        i = estado.estado_id;

                        // The flags and colour are written only after the row exists in the
                        // database, because each update is keyed on estado_id.
                        Inserta_Campos_Business(i);

                        onCambioDatosEstadoPresupuesto(e);
                        Focus();
                        _bCambioEstadoPresupuesto = false;
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        Close();
                    }
                   
                }
                catch (Exception ex)
                {
                    // Any failure in the save or in the column updates is shown here. The form
                    // stays open and the cursor is reset below in either case.
                    MessageBox.Show("Error : " + ex.Message);
                }
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Funciones privadas

        /// <summary>
        /// Ends the row edit and compares the proposed value with the row's original value.
        /// _bCambioEstadoPresupuesto is set only when a column really differs, so re-entering the
        /// same text does not count as a change.
        /// </summary>
        private void ERP_EstadoPresupuesto_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();
                if (!Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue))
                {
                    _bCambioEstadoPresupuesto = true;
                }
            }
        }
        #endregion

        #region "Miembros"

        /// <summary>
        /// Id of the state to open, passed to the second constructor.
        /// </summary>
        private int m_sEstadoPresupuesto = 0;
        /// <summary>
        /// Colour as the decimal text of a Color.ToArgb value, later appended unquoted to the
        /// update for estado_color. Carga_Datos_Business sets it to "-1" when the stored value is
        /// not an int. As ARGB, -1 is 0xFFFFFFFF, opaque white.
        /// </summary>
        private string color = "";

        #endregion

        #region "Variables locales"

        private bool _bCambioEstadoPresupuesto = false;
        /// <summary>
        /// True while the current row is a new, unsaved one. It switches Delete between "cancel new
        /// row" and "delete stored state" and controls the toolbar layout.
        /// </summary>
        public bool modo_nuevo = false;

        #endregion

        /// <summary>
        /// In new mode, the pending row is only removed from the binding source and nothing is
        /// written. The form closes once the prompt is confirmed. In edit mode, the state is
        /// removed and saved only when PartesAvisoCN.ExisteEstado returns 0 for the shown code; any
        /// other result is reported as "in use" and the row is kept.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿Desea cancelar el alta del nuevo estado  ?", "Cancelar alta", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    ERP_ESTADO_PARTESBindingSource.EndEdit();                   
                    if (ERP_ESTADO_PARTESBindingSource.Current != null)
                    {
                        _bCambioEstadoPresupuesto = false;
                        ERP_ESTADO_PARTESBindingSource.RemoveCurrent();
                        onCambioDatosEstadoPresupuesto(e);
                        Focus();
                        ERP_ESTADO_PARTESBindingSource.ResetBindings(true);
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    Cursor = Cursors.Default;
                    Close();
                }
            }

            else
            {
                if (MessageBox.Show("Se eliminará el estado seleccionado,¿Desea continuar?", "Eliminar estado", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    Cursor = Cursors.WaitCursor;
                    ERP_ESTADO_PARTESBindingSource.EndEdit();
                    if(PartesAvisoCN.ExisteEstado(int.Parse(estado_obra_codigo.Text))==0)
                    {
                        if (ERP_ESTADO_PARTESBindingSource.Current != null)
                        {
                            _bCambioEstadoPresupuesto = false;
                            ERP_ESTADO_PARTESBindingSource.RemoveCurrent();
                            // RemoveCurrent only marks the row deleted in the dataset; this save
                            // is what deletes it in the database.
                            EstadoPartesAvisoCN.guradarEstados(estadoPartesAvisoDS1);
                            onCambioDatosEstadoPresupuesto(e);
                            Focus();
                            ERP_ESTADO_PARTESBindingSource.ResetBindings(true);
                            modo_nuevo = false;
                            barraMenu(modo_nuevo);
                            Close();
                        }                      
                    }
                    else
                    {
                        MessageBox.Show("El Estado de Aviso no puede ser eliminado ya que está siendo usado");
                    }
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Return and Down pass 1 to mcontrol, Up passes -1, and Escape closes the form. The
        /// KeyData shortcuts below form one if/else chain, and each acts only while its toolbar
        /// button is visible.
        /// </summary>
        private void frmEstadoAviso_KeyUp(object sender, KeyEventArgs e)
        {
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

            if (e.KeyCode == Keys.Escape)
            {
                 Close();
            }
            if (e.KeyCode == KeyData.tinserta && bindingNavigatorDeleteItem.Visible)
            {
                if (modo_nuevo)
                {
                    if (MessageBox.Show("¿ Desea cancelar el alta del nuevo estado?", "Cancelar Alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioEstadoPresupuesto = false;
                        ERP_ESTADO_PARTESBindingSource.EndEdit();
                        // RejectChanges works on the whole table: it drops every added row and
                        // restores every edited row to its loaded values, not just the current
                        // one.
                        this.estadoPartesAvisoDS1.ERP_ESTADO_PARTESAVISO.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        _bCambioEstadoPresupuesto = false;

                    }
                    e.Handled = true;

                }
                else
                {
                    if (MessageBox.Show("¿ Desea cancelar los cambios realizados ?", "Cancelar Cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        _bCambioEstadoPresupuesto = false;
                        ERP_ESTADO_PARTESBindingSource.EndEdit();
                        this.estadoPartesAvisoDS1.ERP_ESTADO_PARTESAVISO.RejectChanges();
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                        _bCambioEstadoPresupuesto = false;
                    }
                    e.Handled = true;

                }
            }

            else if (e.KeyCode == KeyData.tguarda && eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible && e.Control == false)
            {
                estado_obra_desc.Focus();                
                if (eRP_ESTADO_PRESUPUESTOBindingNavigatorSaveItem.Visible)
                {
                    eRP_EstadoPresupuestoBindingNavigatorSaveItem_Click(sender, new EventArgs());
                }
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.telimina & bindingNavigatorDeleteItem.Visible)
            {
                bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tnuevo && bindingNavigatorAddNewItem.Visible)
            {
                ERP_ESTADO_PARTESBindingSource.AddNew();
                _bCambioEstadoPresupuesto = true;
                modo_nuevo = true;
                barraMenu(modo_nuevo);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each move to a non-null row reloads the unbound flags and colour for that row from the
        /// database.
        /// </summary>
        private void ERP_ESTADO_PARTESBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            
            
                if (ERP_ESTADO_PARTESBindingSource.Current != null)
                {
                    
                    Carga_Datos_Business();
                 }
                
        }

        /// <summary>
        /// Each check box becomes "1" or "0" and is written by its own update keyed on estado_id.
        /// Example: only Defecto checked gives estado_creacion=1, estado_finalizado=0,
        /// estado_no_iso=0 and estado_fin_tecnico=0. The colour goes last with the current color
        /// text.
        /// </summary>
        public void Inserta_Campos_Business(int id)
        {
            string finalcio,estadod,noiso,tecnico;
            if (checkBoxDefecto.Checked == true)
                estadod = "1";
            else
                estadod = "0";

            if (FinalizadoCheckBox.Checked == true)
                finalcio = "1";
            else
                finalcio = "0";

            if (checkBoxNOISO.Checked == true)
            {
                noiso = "1";
            }
            else
                noiso = "0";
            if(checkBoxtecnico.Checked==true)
            {
                tecnico = "1";
            }
            else
                tecnico = "0";

            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_creacion=" + estadod, "estado_id=" + id.ToString());
            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_finalizado=" + finalcio, "estado_id=" + id.ToString());
            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_no_iso=" + noiso, "estado_id=" + id.ToString());
            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_fin_tecnico=" + tecnico, "estado_id=" + id.ToString());
            DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_color = " +color, "estado_id=" + id.ToString());
            
        }

        /// <summary>
        /// Each flag is fetched with its own query for the current row's estado_id. A value that is
        /// not a bool, such as DBNull for a missing row or a null column, makes the cast throw, and
        /// the catch leaves that box unchecked.
        /// </summary>
        public void Carga_Datos_Business()
        {
            
            EstadoPartesAvisoDS.ERP_ESTADO_PARTESAVISORow estado = (EstadoPartesAvisoDS.ERP_ESTADO_PARTESAVISORow)((DataRowView)ERP_ESTADO_PARTESBindingSource.Current).Row;
            object defecto = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_creacion", "estado_id="+estado.estado_id.ToString());
            try
            {
                if ((bool)defecto)
                {
                    checkBoxDefecto.Checked = true;
                }
                else
                    checkBoxDefecto.Checked = false;
            }
            catch
            {
                checkBoxDefecto.Checked = false;
            }
                object finalizado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_finalizado", "estado_id=" + estado.estado_id.ToString());
            try
            {
                if ((bool)finalizado)
                {
                    FinalizadoCheckBox.Checked = true;
                }
                else
                    FinalizadoCheckBox.Checked = false;               
            }
            catch
            {
                FinalizadoCheckBox.Checked = false;
            }

            object incumplenoiso = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_no_iso", "estado_id=" + estado.estado_id.ToString());
            try{
                if ((bool)incumplenoiso)
                {
                    checkBoxNOISO.Checked = true;
                }
                else
                    checkBoxNOISO.Checked = false;
            }
            catch
            {
                checkBoxNOISO.Checked = false;
            }

            object fintecnico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_fin_tecnico", "estado_id=" + estado.estado_id.ToString());
            try
            {
                if ((bool)fintecnico)
                {
                    checkBoxtecnico.Checked = true;
                }
                else

                    checkBoxtecnico.Checked = false;
                    
            }
            catch
            {
                checkBoxtecnico.Checked = false;
            }
            object clc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_color", "estado_id=" + estado.estado_id.ToString());
            try
            {
                // Only a boxed int is used as the colour; anything else becomes "-1", shown as
                // opaque white. Example: a stored -65536 (0xFFFF0000) shows as pure red in label2.
                if (clc is int)
                {
                    color = ((int)clc).ToString();
                }
                else 
                    color = "-1";

            }
            catch
            {
                color = "-1";
            }
            if (color != "")
                label2.BackColor = Color.FromArgb(int.Parse(color));
            else
                label2.BackColor = Color.FromArgb(-1);

        }

        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The chosen colour is previewed in label2 and kept in color only if the dialog returns
        /// OK. It reaches the database only on the next save, through Inserta_Campos_Business.
        /// Example: picking pure red stores "-65536".
        /// </summary>
        private void btncolor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                label2.BackColor = colorDialog1.Color;
                color = Convert.ToString(colorDialog1.Color.ToArgb());
            }
        }

    }
}
