/*
 * Maintains the hourly rate types for employees: a grid lists the rows of
 * erpTarifasHorasCollection1 through bindingSource1, and the group box below edits the current
 * row. The form switches between a view mode (add, modify, delete and exit buttons, grid enabled)
 * and an edit mode (accept and cancel, grid disabled) through Habilita_Botonera_Aceptar_Cancelar.
 * The rate kind and the employee rate index are not data-bound: bindingSource1_CurrentChanged
 * copies them from the current row into the radio group and combo box, and btnacepta_Click writes
 * them back before saving. Saving refuses a second row of the same kind, and a successful delete
 * or any cancel reloads all rows from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.Empleados
{
    /// <summary>
    /// Single-table maintenance form; the grid, the navigator toolbar and the editors in groupBox1
    /// all share bindingSource1, so moving in the grid changes which row the editors show.
    /// </summary>
    public class FrmTipoTarifasHora : ControlFormulario.FormBase
    {
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        /// <summary>
        /// Index 0 to 5 maps to ordinary, extra, holiday, night plus, meal plus and holiday plus;
        /// the same order is used when reading the flags and when writing them back.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGrouptipodes;
        /// <summary>
        /// Source of bindingSource1; holds every row returned by the last load, plus any row added
        /// with AddNew and not yet saved.
        /// </summary>
        private BusinessObjects.ErpTarifasHorasCollection erpTarifasHorasCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private DevExpress.XtraEditors.TimeEdit timeEditHoraIni;
        /// <summary>
        /// Has no data binding; its SelectedIndex is copied from and to IndiceTarifaEmpleado by
        /// hand, so its items must stay in the same order as the stored indexes.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxManoObraUnidades;
        private DevExpress.XtraEditors.TextEdit editOrdCoste;
        private DevExpress.XtraEditors.TextEdit editOrdPrecio;
        private System.ComponentModel.IContainer components = null;

        public FrmTipoTarifasHora()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it acts on the combo box the designer code has
            // just created.
            TiendaComun.Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);
        }

        /// <summary>
        /// Reloads all rows from the database, discarding unsaved additions and edits, then moves
        /// to the first row and locks the group box editors.
        /// </summary>
        private void recarga()
        {
            // QueryReset clears any earlier query conditions so Load brings back every row, not a
            // filtered set.
            erpTarifasHorasCollection1.QueryReset();
            erpTarifasHorasCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
            // With an empty collection there is no row to move to; bindingSource1_CurrentChanged
            // then falls into its catch branch.
            bindingSource1.MoveFirst();
            // Called with false here and with true when entering add or modify mode.
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
        }

        private void FrmTipoTarifasHora_Load(object sender, EventArgs e)
        {
           recarga();
        }

        /// <summary>
        /// Passing true shows only accept and cancel; false shows only the view-mode buttons. The
        /// key handler checks these Visible flags, so this also decides which shortcuts work.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        /// <summary>
        /// Adds a new row with ordinary rate as its kind, moves the binding to it and enters edit
        /// mode; nothing is written to the database until accept.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            BusinessObjects.ErpTarifasHoras tarifasHoras = erpTarifasHorasCollection1.AddNew();

            // The new row has Id 0 until it is saved, which is what Find uses below to position on
            // it and what the duplicate check in btnacepta_Click compares against.
            tarifasHoras.Id = 0;
            tarifasHoras.HoraFin = DateTime.Now.Date;
            tarifasHoras.HoraIni = DateTime.Now.Date;
            tarifasHoras.IndiceTarifaEmpleado = 0;
            tarifasHoras.EsPlusComida = false;
            tarifasHoras.EsPlusFestivo = false;
            tarifasHoras.EsPlusNocturno = false;
            tarifasHoras.EsTarifaExtra = false;
            tarifasHoras.EsTarifaFestivo = false;
            tarifasHoras.EsTarifaOrdinaria = true;  
            tarifasHoras.Descripcion = "";

            bindingSource1.ResetBindings(false);
            // Find returns the index of the first row whose Id is 0, which makes the new row the
            // current one.
            bindingSource1.Position = bindingSource1.Find("Id", tarifasHoras.Id.GetValueOrDefault());
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            // Called directly because the combo box and radio group are not bound; this copies the
            // new row's index and ordinary flag into them.
            bindingSource1_CurrentChanged(this, new EventArgs());
            // Runs after the group box is enabled, because the handler does nothing while
            // editnombre is disabled; it sets whether the time editors can be used.
            radioGrouptipodes_SelectedIndexChanged(this, new EventArgs());
            this.editnombre.Focus();
        }

        /// <summary>
        /// Enters edit mode on the current row without copying it; an empty collection only shows
        /// an error message.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (erpTarifasHorasCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
                bindingSource1_CurrentChanged(this, new EventArgs());
                radioGrouptipodes_SelectedIndexChanged(this, new EventArgs());
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        /// <summary>
        /// Deletes the current row after a yes/no prompt, saves at once and reloads; an exception
        /// from the save shows an error instead and skips the reload.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpTarifasHorasCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el tipo de tarifa?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        BusinessObjects.ErpTarifasHoras comer = (BusinessObjects.ErpTarifasHoras)bindingSource1.Current;
                        comer.MarkAsDeleted();
                        erpTarifasHorasCollection1.Save();
                        recarga();
                        MessageBox.Show("Se ha eliminado el tipo de tarifa correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el tipo de tarifa.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
            // Runs on every path, including refusal and failure, so the combo box and radio group
            // match whatever row is current afterwards.
            bindingSource1_CurrentChanged(sender, new EventArgs());
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Validates, copies the unbound fields into the current row, refuses a duplicate rate
        /// kind, sets that kind's flag and saves; any early return leaves the form in edit mode.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate raises the Validating events of the form's controls; if any handler
            // cancels, nothing is saved.
            if (!Validate()) return;

            // EndEdit commits the bound editors' values to the current row before its fields are
            // read and changed below.
            bindingSource1.EndEdit();
            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo Descripcion  no puede estar vacío");
                editnombre.Focus();
            }
            else
            {
                BusinessObjects.ErpTarifasHoras caja = (BusinessObjects.ErpTarifasHoras)bindingSource1.Current;
                caja.IndiceTarifaEmpleado = comboBoxManoObraUnidades.SelectedIndex;
                if (editnombre.Text.Trim() == "")
                {
                    MessageBox.Show("El campo nombre no puede estar vacío.");
                    editnombre.Focus();
                }
                else
                {
                    BusinessObjects.ErpTarifasHoras queryCajaTotal = new BusinessObjects.ErpTarifasHoras();
                    // Every kind starts with both times at today's midnight; only night plus
                    // replaces them with the hours entered.
                    caja.HoraIni = DateTime.Now.Date;
                    caja.HoraFin = caja.HoraIni.GetValueOrDefault();
                    // Each case loads a row that already has the chosen flag set; if one is found
                    // with a different Id, saving stops. For a new row (Id 0) any existing row of
                    // that kind blocks it; editing the row that already holds the kind is allowed.
                    switch (radioGrouptipodes.SelectedIndex)
                    {
                        case 0:
                            queryCajaTotal.Query.Where(queryCajaTotal.Query.EsTarifaOrdinaria == true);
                            if (queryCajaTotal.Query.Load())
                            {
                                if (queryCajaTotal.Id.GetValueOrDefault() != caja.Id.GetValueOrDefault() )
                                {
                                    mbox.msgbox("Ya Existe una Tarifa Configurada para Ordinaria", false);
                                    return;
                                }
                            }

                            // Exactly one of the six flags is left true, so
                            // bindingSource1_CurrentChanged can map the row back to a single radio
                            // index.
                            caja.EsPlusComida = false;
                            caja.EsPlusFestivo = false;
                            caja.EsPlusNocturno = false;
                            caja.EsTarifaExtra = false;
                            caja.EsTarifaFestivo = false;
                            caja.EsTarifaOrdinaria = true;
                            break;

                        case 1:
                            queryCajaTotal.Query.Where(queryCajaTotal.Query.EsTarifaExtra == true);
                            if (queryCajaTotal.Query.Load())
                            {
                                if (queryCajaTotal.Id.GetValueOrDefault() != caja.Id.GetValueOrDefault())
                                {
                                    mbox.msgbox("Ya Existe una Tarifa Configurada para Extra", false);
                                    return;
                                }
                            }

                            caja.EsPlusComida = false;
                            caja.EsPlusFestivo = false;
                            caja.EsPlusNocturno = false;
                            caja.EsTarifaExtra = true;
                            caja.EsTarifaFestivo = false;
                            caja.EsTarifaOrdinaria = false;
                            break;

                        case 2:
                            queryCajaTotal.Query.Where(queryCajaTotal.Query.EsTarifaFestivo == true);
                            if (queryCajaTotal.Query.Load())
                            {
                                if (queryCajaTotal.Id.GetValueOrDefault() != caja.Id.GetValueOrDefault())
                                {
                                    mbox.msgbox("Ya Existe una Tarifa Configurada para Festivo", false);
                                    return;
                                }
                            }

                            caja.EsPlusComida = false;
                            caja.EsPlusFestivo = false;
                            caja.EsPlusNocturno = false;
                            caja.EsTarifaExtra = false;
                            caja.EsTarifaFestivo = true;
                            caja.EsTarifaOrdinaria = false;
                            break;

                        case 3:
                            queryCajaTotal.Query.Where(queryCajaTotal.Query.EsPlusNocturno == true);
                            if (queryCajaTotal.Query.Load())
                            {
                                if (queryCajaTotal.Id.GetValueOrDefault() != caja.Id.GetValueOrDefault())
                                {
                                    mbox.msgbox("Ya Existe una Tarifa Configurada para Plus Nocturno", false);
                                    return;
                                }
                            }

                            caja.EsPlusComida = false;
                            caja.EsPlusFestivo = false;
                            caja.EsPlusNocturno = true;
                            caja.EsTarifaExtra = false;
                            caja.EsTarifaFestivo = false;
                            caja.EsTarifaOrdinaria = false;
                            // Both time editors must hold a value; otherwise a message is shown
                            // and the row is not saved.
                            if (this.timeEditHoraIni.EditValue != null && this.timeEdit1.EditValue != null)
                            {
                                // The times are read from the editors' EditValue, not from the
                                // row, because the row's times were reset to midnight just above.
                                // Example: start 22:30 and end 06:00 give today 22:30 and today
                                // 06:00, since HoraFin is built on HoraIni's date.
                                caja.HoraIni = caja.HoraIni.GetValueOrDefault().AddHours(Convert.ToDateTime(this.timeEditHoraIni.EditValue).Hour).AddMinutes(Convert.ToDateTime(this.timeEditHoraIni.EditValue).Minute);
                                caja.HoraFin = caja.HoraIni.GetValueOrDefault().Date.AddHours(Convert.ToDateTime(this.timeEdit1.EditValue).Hour).AddMinutes(Convert.ToDateTime(this.timeEdit1.EditValue).Minute);
                            }
                            else
                            {
                                mbox.msgbox("Hora No Configurada",false);
                                return;
                            }
                            break;
                        case 4:
                            queryCajaTotal.Query.Where(queryCajaTotal.Query.EsPlusComida == true);
                            if (queryCajaTotal.Query.Load())
                            {
                                if (queryCajaTotal.Id.GetValueOrDefault() != caja.Id.GetValueOrDefault())
                                {
                                    mbox.msgbox("Ya Existe una Tarifa Configurada para Plus Comida", false);
                                    return;
                                }
                            }

                            caja.EsPlusComida = true;
                            caja.EsPlusFestivo = false;
                            caja.EsPlusNocturno = false;
                            caja.EsTarifaExtra = false;
                            caja.EsTarifaFestivo = false;
                            caja.EsTarifaOrdinaria = false;
                            break;

                        case 5:
                            queryCajaTotal.Query.Where(queryCajaTotal.Query.EsPlusFestivo == true);
                            if (queryCajaTotal.Query.Load())
                            {
                                if (queryCajaTotal.Id.GetValueOrDefault() != caja.Id.GetValueOrDefault())
                                {
                                    mbox.msgbox("Ya Existe una Tarifa Configurada para Plus Festivo", false);
                                    return;
                                }
                            }

                            caja.EsPlusComida = false;
                            caja.EsPlusFestivo = true;
                            caja.EsPlusNocturno = false;
                            caja.EsTarifaExtra = false;
                            caja.EsTarifaFestivo = false;
                            caja.EsTarifaOrdinaria = false;
                            break;

                    }

                    // Save writes the added or changed row; the binding refresh that follows lets
                    // the grid show the saved values.
                    erpTarifasHorasCollection1.Save();
                    bindingSource1.ResetBindings(false);
                    Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(this.groupBox1.Controls, false, "255");
                    Habilita_Botonera_Aceptar_Cancelar(false);
                    gridControl1.Enabled = true;

                    bindingSource1_CurrentChanged(sender, new EventArgs());
                }
            }
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // CancelEdit undoes pending edits on the current row, but the later recarga reloads
            // everything anyway and drops any row added by AddNew.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
            bindingSource1_CurrentChanged(this, new EventArgs());
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the current row's employee rate index into the combo box and turns its kind flags
        /// into a radio index, checking ordinary, extra, holiday, night plus, meal plus and holiday
        /// plus in that order.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current row the cast gives null and the next line throws; the catch then
                // resets both controls to index 0.
                BusinessObjects.ErpTarifasHoras caja = (BusinessObjects.ErpTarifasHoras)bindingSource1.Current;
                // A null index becomes 0; an index the combo box does not hold throws and is also
                // handled by the catch.
                comboBoxManoObraUnidades.SelectedIndex = caja.IndiceTarifaEmpleado.GetValueOrDefault();

                if (caja.EsTarifaOrdinaria.GetValueOrDefault())
                {
                    radioGrouptipodes.SelectedIndex = 0;
                }
                else
                {
                    if (caja.EsTarifaExtra.GetValueOrDefault())
                    {
                        radioGrouptipodes.SelectedIndex = 1;
                    }
                    else
                    {
                        if (caja.EsTarifaFestivo.GetValueOrDefault())
                        {
                            radioGrouptipodes.SelectedIndex = 2;
                        }
                        else
                        {
                            if (caja.EsPlusNocturno.GetValueOrDefault())
                            {
                                radioGrouptipodes.SelectedIndex = 3;
                            }
                            else
                            {
                                // If no flag is set, the radio group keeps its previous selection.
                                if (caja.EsPlusComida.GetValueOrDefault()) radioGrouptipodes.SelectedIndex = 4;
                                else if (caja.EsPlusFestivo.GetValueOrDefault()) radioGrouptipodes.SelectedIndex = 5;
                            }
                        }
                    }
                }

            }
            catch
            {
                // Fallback for an empty list or an out-of-range index: selects the first combo
                // item and the ordinary rate kind.
                comboBoxManoObraUnidades.SelectedIndex = 0;
                radioGrouptipodes.SelectedIndex = 0;
            }
        }

        private void FrmTipoTarifasHora_Shown(object sender, EventArgs e)
        {
            // Runs again once the form is visible so the unbound controls reflect the first row
            // loaded in Load.
            bindingSource1_CurrentChanged(this, new EventArgs());
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void edtingreso_TextChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxapertura_Click(object sender, EventArgs e)
        {

        }

        private void radioGrouptipodes_Click(object sender, EventArgs e)
        {
           
        }

        private void edtgasto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void edtingreso_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Keyboard handling for the whole form: Return and Down pass 1 to mcontrol, Up passes -1,
        /// and the shortcut keys from TiendaComun.KeyData run a button's handler only while that
        /// button is visible.
        /// </summary>
        private void FrmTipoTarifasHora_KeyUp(object sender, KeyEventArgs e)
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
            if ((e.KeyCode == TiendaComun.KeyData.tnuevo) && btnentrada.Visible)
            {
                e.Handled = true;
                btnentrada_Click(sender, new System.EventArgs());
            }
            if ((e.KeyCode == TiendaComun.KeyData.ttarifa) && btnmodifica.Visible)
            {
                e.Handled = true;
                btnmodifica_Click(sender, new System.EventArgs());
            }
            if ((e.KeyCode == TiendaComun.KeyData.telimina) && btneliminar.Visible)
            {
                e.Handled = true;
                btneliminar_Click(sender, new System.EventArgs());
            }
            // The Ctrl check means the save key pressed together with Ctrl does not trigger
            // accept.
            if ((e.KeyCode == TiendaComun.KeyData.tguarda) && btnacepta.Visible && !e.Control)
            {
                e.Handled = true;
                btnacepta_Click(sender, new System.EventArgs());
            }
            // Escape cancels while editing and closes the form while viewing, matching the two
            // toolbar buttons that share the ESC label.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (btncancela.Visible)
                {
                    btncancela_Click(sender, new System.EventArgs());
                }
                else this.Close();
            }
        }

        /// <summary>
        /// Enables the start and end time editors only for night plus (index 3), the one kind whose
        /// saved times come from them.
        /// </summary>
        private void radioGrouptipodes_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Does nothing while the form is in view mode, so browsing rows never enables the time
            // editors.
            if (!editnombre.Enabled)
                return;


            timeEditHoraIni.Enabled = false;
            timeEdit1.Enabled = false;

            switch (radioGrouptipodes.SelectedIndex)
            {
                case 3:
                    timeEditHoraIni.Enabled = true;
                    timeEdit1.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Disposes the components container, which owns bindingSource1 and the navigator, then the
        /// base form.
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
        /// Builds the layout. Descripcion, HoraIni, HoraFin, PrecioVentaDefecto and
        /// PrecioCosteDefecto are bound to editors, while the combo box and radio group are not.
        /// The navigator's built-in move, add and delete items are set to null so only the custom
        /// buttons show, accept and cancel start hidden, and the grid is read-only and shows only
        /// the description column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTipoTarifasHora));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpTarifasHorasCollection1 = new BusinessObjects.ErpTarifasHorasCollection();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editOrdCoste = new DevExpress.XtraEditors.TextEdit();
            this.editOrdPrecio = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxManoObraUnidades = new System.Windows.Forms.ComboBox();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.radioGrouptipodes = new DevExpress.XtraEditors.RadioGroup();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdCoste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGrouptipodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(755, 530);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(755, 33);
            this.lblTitulo.Text = "Tarifas Hora Empleados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(755, 530);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(10, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 13);
            label1.TabIndex = 43;
            label1.Text = "Descripción:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(8, 55);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(76, 13);
            label2.TabIndex = 47;
            label2.Text = "Tipo de Tarifa:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(10, 112);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(126, 13);
            label4.TabIndex = 49;
            label4.Text = "Configuración Tipo Tarifa";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(12, 145);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(47, 13);
            label3.TabIndex = 51;
            label3.Text = "Hora Ini:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(134, 145);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(50, 13);
            label5.TabIndex = 53;
            label5.Text = "Hora Fin:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(248, 145);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(87, 13);
            label6.TabIndex = 55;
            label6.Text = "Tarifa Empleado:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(147, 171);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(37, 13);
            label7.TabIndex = 64;
            label7.Text = "Coste:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(18, 171);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(40, 13);
            label8.TabIndex = 63;
            label8.Text = "Precio:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpTarifasHorasCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpTarifasHorasCollection1
            // 
            this.erpTarifasHorasCollection1.AllowDelete = true;
            this.erpTarifasHorasCollection1.AllowEdit = true;
            this.erpTarifasHorasCollection1.AllowNew = true;
            this.erpTarifasHorasCollection1.EnableHierarchicalBinding = true;
            this.erpTarifasHorasCollection1.Filter = "";
            this.erpTarifasHorasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpTarifasHorasCollection1.Sort = "";
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BindingSource = this.bindingSource1;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 501);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(755, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 39;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(131, 26);
            this.btnentrada.Text = "F10 Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = ((System.Drawing.Image)(resources.GetObject("btnmodifica.Image")));
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(132, 26);
            this.btnmodifica.Text = "F11 Modificar Datos";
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
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(124, 26);
            this.btneliminar.Text = "F9 Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 26);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(96, 26);
            this.btncancela.Text = "ESC Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(label7);
            this.groupBox1.Controls.Add(this.editOrdCoste);
            this.groupBox1.Controls.Add(label8);
            this.groupBox1.Controls.Add(this.editOrdPrecio);
            this.groupBox1.Controls.Add(label6);
            this.groupBox1.Controls.Add(this.comboBoxManoObraUnidades);
            this.groupBox1.Controls.Add(label5);
            this.groupBox1.Controls.Add(this.timeEdit1);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(this.timeEditHoraIni);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.radioGrouptipodes);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(731, 206);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Tarifa Hora";
            // 
            // editOrdCoste
            // 
            this.editOrdCoste.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PrecioCosteDefecto", true));
            this.editOrdCoste.Location = new System.Drawing.Point(190, 168);
            this.editOrdCoste.Name = "editOrdCoste";
            this.editOrdCoste.Properties.DisplayFormat.FormatString = "n2";
            this.editOrdCoste.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdCoste.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdCoste.Properties.Mask.EditMask = "n2";
            this.editOrdCoste.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editOrdCoste.Size = new System.Drawing.Size(73, 20);
            this.editOrdCoste.TabIndex = 6;
            // 
            // editOrdPrecio
            // 
            this.editOrdPrecio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PrecioVentaDefecto", true));
            this.editOrdPrecio.Location = new System.Drawing.Point(63, 168);
            this.editOrdPrecio.Name = "editOrdPrecio";
            this.editOrdPrecio.Properties.DisplayFormat.FormatString = "n2";
            this.editOrdPrecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdPrecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdPrecio.Properties.Mask.EditMask = "n2";
            this.editOrdPrecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editOrdPrecio.Size = new System.Drawing.Size(73, 20);
            this.editOrdPrecio.TabIndex = 5;
            // 
            // comboBoxManoObraUnidades
            // 
            this.comboBoxManoObraUnidades.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxManoObraUnidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxManoObraUnidades.FormattingEnabled = true;
            this.comboBoxManoObraUnidades.Items.AddRange(new object[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Extra 3",
            "Extra 4",
            "Extra 5",
            "Extra 6",
            "Extra 7",
            "Extra 8",
            "Extra 9",
            "Extra 10",
            "Extra 11"});
            this.comboBoxManoObraUnidades.Location = new System.Drawing.Point(341, 141);
            this.comboBoxManoObraUnidades.Name = "comboBoxManoObraUnidades";
            this.comboBoxManoObraUnidades.Size = new System.Drawing.Size(137, 21);
            this.comboBoxManoObraUnidades.TabIndex = 4;
            this.comboBoxManoObraUnidades.TabStop = false;
            // 
            // timeEdit1
            // 
            this.timeEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "HoraFin", true));
            this.timeEdit1.EditValue = new System.DateTime(2016, 2, 10, 0, 0, 0, 0);
            this.timeEdit1.Location = new System.Drawing.Point(190, 142);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEdit1.Properties.Mask.EditMask = "t";
            this.timeEdit1.Size = new System.Drawing.Size(52, 20);
            this.timeEdit1.TabIndex = 3;
            // 
            // timeEditHoraIni
            // 
            this.timeEditHoraIni.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "HoraIni", true));
            this.timeEditHoraIni.EditValue = new System.DateTime(2016, 2, 10, 0, 0, 0, 0);
            this.timeEditHoraIni.Location = new System.Drawing.Point(65, 142);
            this.timeEditHoraIni.Name = "timeEditHoraIni";
            this.timeEditHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditHoraIni.Properties.Mask.EditMask = "t";
            this.timeEditHoraIni.Size = new System.Drawing.Size(52, 20);
            this.timeEditHoraIni.TabIndex = 2;
            // 
            // radioGrouptipodes
            // 
            this.radioGrouptipodes.EditValue = ((short)(0));
            this.radioGrouptipodes.Location = new System.Drawing.Point(24, 71);
            this.radioGrouptipodes.Name = "radioGrouptipodes";
            this.radioGrouptipodes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGrouptipodes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Tarifa Ordinaria"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Tarifa Extra"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Tarifa Festivo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Plus Nocturno"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "Plus Comida"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Plus Festivo")});
            this.radioGrouptipodes.Size = new System.Drawing.Size(638, 29);
            this.radioGrouptipodes.TabIndex = 46;
            this.radioGrouptipodes.TabStop = false;
            this.radioGrouptipodes.SelectedIndexChanged += new System.EventHandler(this.radioGrouptipodes_SelectedIndexChanged);
            this.radioGrouptipodes.Click += new System.EventHandler(this.radioGrouptipodes_Click);
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Descripcion", true));
            this.editnombre.Location = new System.Drawing.Point(82, 23);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(359, 20);
            this.editnombre.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(755, 245);
            this.gridControl1.TabIndex = 41;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colDescripcion});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 0;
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
            // FrmTipoTarifasHora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 530);
            this.Name = "FrmTipoTarifasHora";
            this.Text = "Tarifas Hora Empleados";
            this.Titulo = "Tarifas Hora Empleados";
            this.Load += new System.EventHandler(this.FrmTipoTarifasHora_Load);
            this.Shown += new System.EventHandler(this.FrmTipoTarifasHora_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTipoTarifasHora_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdCoste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGrouptipodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

  }
}
