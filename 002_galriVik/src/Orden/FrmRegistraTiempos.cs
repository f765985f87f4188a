/*
 * Records time spent on one process detail, whose key comes in through the constructor. On load
 * the detail's process, state and description fill the read-only header, its time entries are
 * queried into the collection behind the grid, and the entry fields are reset. Confirming builds
 * start and end stamps from each date editor plus its masked hour box, saves a new entry and
 * reloads; finishing and deleting act on the grid's current row and reload too. KeyUp sends
 * shortcut keys to the same handlers the buttons use.
 */
using KeyData = TiendaComun.KeyData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;
using galriVik.Genericas;
using TiendaNegocio;
using ControlFormulario;


namespace galriVik.Orden
{
    public partial class FrmRegistraTiempos : FormBase
    {
        /// <summary>
        /// Detail key that filters the grid in recarga and becomes the foreign key of every entry
        /// saved here.
        /// </summary>
        int id_detalle = 0;

        public FrmRegistraTiempos(int id_detalle_)
        {
            InitializeComponent();
            id_detalle = id_detalle_;

            // Runs before Load, so the combo is already bound and the later SelectedValue
            // assignment can match against the "Id" value member.
            Inicializar_Combo_Procesos();

        }

        /// <summary>
        /// Empty text clears code and name; non-numeric text shows a message and cancels, keeping
        /// focus; an unknown code clears both boxes and also cancels.
        /// </summary>
        private void edtoperario_Validating(object sender, CancelEventArgs e)
        {

            if (this.edtoperario.Text != "")
            {
                try
                {
                    // Parsed only to test the format; the value is discarded.
                    int aux = int.Parse(this.edtoperario.Text);
                }
                catch
                {
                    MessageBox.Show("El código de empleado introducido es incorrecto");
                    e.Cancel = true;
                    return;
                }

                if (EmpleadosCN.existe_empleado(int.Parse(this.edtoperario.Text)))
                {
                    this.nomoperario.Text = EmpleadosCN.Empleado_toString(int.Parse(this.edtoperario.Text));
                }

                else
                {
                    mbox.msgbox("El código de Empleado indicado no existe", false);
                    edtoperario.Text = "";
                    nomoperario.Text = "";
                    e.Cancel = true;
                }
            }
            else
            {
                this.edtoperario.Text = "";
                nomoperario.Text = "";
            }

        }

        /// <summary>
        /// The search button is shown only while the operario box has focus, and the KeyUp shortcut
        /// checks that visibility.
        /// </summary>
        private void edtoperario_Leave(object sender, EventArgs e)
        {

            btnbuscar.Visible = false;
        }

        private void edtoperario_Enter(object sender, EventArgs e)
        {
            btnbuscar.Visible = true;
        }

        /// <summary>
        /// Calls the validating handler directly with fresh arguments whose Cancel is never read,
        /// so an invalid selection clears the boxes but does not hold focus.
        /// </summary>
        private void btnbuscar_Click(object sender, EventArgs e)
        {
            edtoperario.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
            edtoperario_Validating(sender, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>
        /// Return and Down move focus forward through mcontrol, Up moves it back; several checks
        /// can fire on one key since each is a separate if.
        /// </summary>
        private void FrmRegistraTiempos_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            if ((e.KeyCode == KeyData.tbusca) && btnbuscar.Visible)
            {
                e.Handled = true;
                btnbuscar_Click(sender, new EventArgs());
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            if (e.KeyCode == KeyData.tedita)
            {
                e.Handled = true;
                this.bModificarDetalle_Click(sender, new EventArgs());
            }

            if (e.KeyCode == KeyData.telimina)
            {
                e.Handled = true;
                this.bEliminarDetalle_Click(sender, new EventArgs());
            }

        }

        /// <summary>
        /// Only an entry with null or zero Minutos can be finished; entries that already have
        /// minutes are ignored.
        /// </summary>
        private void bModificarDetalle_Click(object sender, EventArgs e)
        {
            if (this.gridView2.SelectedRowsCount > 0)
            {
                ErpProcesosTiempo obj_aux = (ErpProcesosTiempo)this.bindingSource1.Current;
                if (obj_aux.Minutos.GetValueOrDefault()==0)
                { 
                    ErpProcesosTiempo obj = new ErpProcesosTiempo();
                    // A fresh copy is loaded by Id and saved, instead of the bound row object.
                    obj.LoadByPrimaryKey(obj_aux.Id.GetValueOrDefault());

                    // This resets the form's start-date editor, not the entry.
                    dateEditFechaIni.EditValue = DateTime.Now.Date;
                    string hora = DateTime.Now.ToShortTimeString();
                    // Pads a one-digit hour so the text has the five characters of the "00:00"
                    // layout.
                    if (hora.Length < 5) hora = "0" + hora;
                    obj.FechaFin= System.Convert.ToDateTime(DateTime.Now.Date.ToShortDateString()+" "+ hora);
                    // The end is now truncated to the minute, so a start of 08:30 and an end of
                    // 10:15 gives 105 minutes; a start with seconds gives a fraction that
                    // Convert.ToInt32 rounds.
                    double total= (obj.FechaFin.GetValueOrDefault()- obj.FechaIni.GetValueOrDefault()).TotalMinutes;
                    obj.Minutos = System.Convert.ToInt32(total);
                    obj.Save();
                    recarga();
                }
            }

        }

        /// <summary>
        /// Any text that fails to convert throws and is swallowed, leaving the duration as it was.
        /// </summary>
        private void recalcula()
        {
            try
            {
                DateTime aux1 = System.Convert.ToDateTime(this.dateEditFechaIni.Text.ToString() + " " + this.edithoraini.Text);
                DateTime aux2 = System.Convert.ToDateTime(this.dateEditFechaFin.Text.ToString() + " " + this.edithorafin.Text);
                if (this.dateEditFechaFin.Text.Trim() != "")
                {
                    double total_minutos = (aux2 - aux1).TotalMinutes;
                    // Only a positive span is written, so an end at or before the start keeps the
                    // old value; 08:00 to 09:30 on the same day writes 90.
                    if (total_minutos > 0) this.editduracion.EditValue = System.Convert.ToInt32(total_minutos);
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes the current row's entry, reloaded by Id, without asking for confirmation.
        /// </summary>
        private void bEliminarDetalle_Click(object sender, EventArgs e)
        {
            if (this.gridView2.SelectedRowsCount > 0)
            {
                ErpProcesosTiempo obj_aux = (ErpProcesosTiempo)this.bindingSource1.Current;
                ErpProcesosTiempo obj = new ErpProcesosTiempo();

                obj.LoadByPrimaryKey(obj_aux.Id.GetValueOrDefault());
                obj.MarkAsDeleted();
                obj.Save();
                recarga();
            }

        }

        private void FrmRegistraTiempos_Load(object sender, EventArgs e)
        {
            ErpDetalleProcesos obj = new ErpDetalleProcesos();
            obj.LoadByPrimaryKey(this.id_detalle);

            // A null process key becomes 0, which matches no combo item.
            comboBoxProcesos.SelectedValue = obj.ProcesoFk.GetValueOrDefault();

            // Estado is used directly as the index into the three state texts, so it must lie
            // between 0 and 2.
            comboBoxestado.SelectedIndex = obj.Estado.GetValueOrDefault();

            edtdescripcion.Text = obj.Descripcion;

            recarga();
            limpia();
        }

        /// <summary>
        /// QueryReset clears earlier conditions so Where clauses do not pile up across reloads;
        /// ResetBindings then makes the grid reread the refilled collection.
        /// </summary>
        private void recarga()
        { 
            erpProcesosTiempoCollection1.QueryReset();
            erpProcesosTiempoCollection1.Query.Where(erpProcesosTiempoCollection1.Query.DetalleProcesoFk == id_detalle); 
            erpProcesosTiempoCollection1.Query.Load();
                
            bindingSource1.ResetBindings(false);
        
        }
        /// <summary>
        /// Prefills the operario with the detail's assigned employee, shown by Codigo; if that
        /// employee row is not found, the boxes keep whatever they held.
        /// </summary>
        private void limpia()
        {

            ErpDetalleProcesos obj = new ErpDetalleProcesos();
            obj.LoadByPrimaryKey(this.id_detalle);

            ErpObrMaestroEmpleados obj_op = new ErpObrMaestroEmpleados();

            if (obj.Operario.HasValue)
            { 
                if (obj_op.LoadByPrimaryKey(obj.Operario.GetValueOrDefault()))
                { 
                    edtoperario.Text=obj_op.Codigo.ToString();
                    nomoperario.Text = obj_op.Nombre;
                }                 
            }
            else
            { 
                edtoperario.Text = "";
                nomoperario.Text = "";
            }           

            this.dateEditFechaIni.EditValue = DateTime.Now.Date;
            string hora = DateTime.Now.ToShortTimeString();
            if (hora.Length < 5) hora = "0" + hora;
            edithoraini.Text = hora;
            
            // A null end date means a new entry is saved without FechaFin until it is finished
            // from the grid.
            dateEditFechaFin.EditValue = null;
            edithorafin.Text = "00:00";
            this.editduracion.EditValue = 0;

            
        }

        private void Inicializar_Combo_Procesos()
        {
            BusinessObjects.ErpProcesosOtCollection coleccion = new ErpProcesosOtCollection();
            // The combo lists processes ordered by Nombre.
            coleccion.Query.OrderBy(coleccion.Query.Nombre.Ascending);

            coleccion.Query.Load();

            this.comboBoxProcesos.DataSource = coleccion;
            this.comboBoxProcesos.DisplayMember = "Nombre";
            this.comboBoxProcesos.ValueMember = "Id";

            if (coleccion.Count > 0) this.comboBoxProcesos.SelectedIndex = 0;
        }

        /// <summary>
        /// Any conversion error before Save shows one message and nothing is stored.
        /// </summary>
        private void btnconfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime fechaini = System.Convert.ToDateTime(this.dateEditFechaIni.Text.ToString() + " " + this.edithoraini.Text);
                DateTime fechafin;
                fechafin = default(DateTime);

                // The end stamp is built only when the end editor holds a date; otherwise the
                // entry stays open.
                if (this.dateEditFechaFin.EditValue != null && this.dateEditFechaFin.Text.Trim() != "")
                    fechafin = System.Convert.ToDateTime(this.dateEditFechaFin.Text.ToString() + " " + this.edithorafin.Text);

                ErpProcesosTiempo obj = new ErpProcesosTiempo();
                obj.FechaIni = fechaini;

                if (this.dateEditFechaFin.EditValue != null && this.dateEditFechaFin.Text.Trim() != "") obj.FechaFin = fechafin;
                obj.DetalleProcesoFk = id_detalle;
                // Minutos is whatever the duration box holds, which stays 0 unless recalcula found
                // a positive span or the user typed a value.
                obj.Minutos = System.Convert.ToInt32(this.editduracion.EditValue);

                if (this.edtoperario.Text.Trim() != "")
                {
                    BusinessObjects.ErpObrMaestroEmpleados aux = new ErpObrMaestroEmpleados();

                    // The operario is looked up by the typed code, not by Id; if no employee
                    // matches, the entry is saved without one.
                    aux.Query.Where(aux.Query.Codigo == this.edtoperario.Text.Trim());
                    if (aux.Query.Load())
                    {
                        obj.Operario = aux.Id.GetValueOrDefault();
                    }
                }

                obj.Save();

                // limpia runs before recarga, so the fields are reset even though the grid is
                // refreshed afterwards.
                limpia();
                recarga();

            }
            catch { mbox.msgbox("Registro de Fecha  Incorrecta ", false); }
        }

        /// <summary>
        /// Shared by both date editors and both hour boxes, so the duration is recomputed when any
        /// of them validates; it never cancels.
        /// </summary>
        private void dateEditFechaIni_Validating(object sender, CancelEventArgs e)
        {
            recalcula();
        }

        /// <summary>
        /// Fills the unbound operario column by reading the row's Id from its display text, loading
        /// the entry and then its employee, and showing the employee's Codigo; any failure leaves
        /// the cell empty.
        /// </summary>
        private void gridView2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colOperario)
            {
                try
                {
                    int aux = int.Parse(this.gridView2.GetRowCellDisplayText(e.ListSourceRowIndex, colId));
                    BusinessObjects.ErpProcesosTiempo obj = new ErpProcesosTiempo();

                    obj.LoadByPrimaryKey(aux);
                    if (obj.Operario.HasValue)
                    {
                        BusinessObjects.ErpObrMaestroEmpleados aux2 = new ErpObrMaestroEmpleados();
                        aux2.LoadByPrimaryKey(obj.Operario.GetValueOrDefault());

                        e.Value = aux2.Codigo.GetValueOrDefault();
                    }
                }
                catch
                { 
                }
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {

            this.Close();
        }


    }
}
