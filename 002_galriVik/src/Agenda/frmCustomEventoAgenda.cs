/*
 * Edits a single agenda appointment through a bound Appointments row. The Load handler fills the
 * label, status and priority lists from their tables, then either creates a new row seeded from
 * the scheduler Appointment passed in, or loads the stored row whose UniqueID sits in that
 * appointment's first custom field. The controls bound to bindingSource1 and the recurrence
 * editors hold the working state. The Aceptar handler copies combo positions, combined
 * date-and-time values, the priority id, the checked staff and the recurrence XML back into the
 * row before saving it. The Alquiler flag, set at construction, disables most editors once the
 * form is shown, and the Crear Parte Aviso button saves an unsaved event before opening the linked
 * part form.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using BusinessObjects;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;
using TiendaComun;
using galriVik.PartesAviso;

#endregion

namespace galriVik.Agenda
{
    public partial class frmCustomEventoAgenda : ControlFormulario.FormBase 
    {
        /// <summary>
        /// Scheduler appointment given by the caller. Its first custom field holds the UniqueID of
        /// the stored row, with null meaning not yet saved, and the save handler writes the id back
        /// there when it is called from btnCreaParte.
        /// </summary>
        Appointment evento;
        AppointmentsCollection appointmentsCollection1;
        ResourcesCollection resourcesCollection1;
        private BindingSource bindingSource1;
        private FlowLayoutPanel flowLayoutPanel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Cancelar;
        private LabelControl labelControl19;
        private LabelControl labelControl1;
        private TextEdit edttotal;
        private LabelControl labelControl2;
        private TextEdit textEdit1;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TimeEdit timeEdit1;
        private LabelControl labelControl5;
        private CheckEdit checkEdit1;
        private LabelControl labelControl6;
        private TimeEdit timeEdit2;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private ComboBoxEdit cmbestado;
        private SchedulerStorage schedulerStorage1;
        private LabelControl labelControl10;
        private ComboBoxEdit cmbetiqueta;
        private LabelControl labelControl12;
        private LabelControl labelControl11;
        private RadioGroup rg;
        private Panel panel3;
        private TabControl paginas;
        private TabPage Una;
        private LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private TabPage Diaria;
        private TabPage Semanal;
        private TabPage Mensual;
        private TabPage Anual;
        private DevExpress.XtraScheduler.UI.DailyRecurrenceControl recDiaria;
        private DevExpress.XtraScheduler.UI.WeeklyRecurrenceControl recSemanal;
        private DevExpress.XtraScheduler.UI.MonthlyRecurrenceControl recMensual;
        private DevExpress.XtraScheduler.UI.YearlyRecurrenceControl recanual;
        private GroupBox repetir;
        private RadioButton rbsiempre;
        private LabelControl lbldesc;
        private DevExpress.XtraEditors.SpinEdit cuantas;
        private RadioButton rbveces;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private DevExpress.XtraRichEdit.RichEditControl re_descripcion;
        private LabelControl labelControl15;
        private DevExpress.XtraRichEdit.RichEditControl re_solucion;
        private ToolStripButton btnCreaParte;
        private CheckedComboBoxEdit cmbdependientes;
        private LabelControl labelControl16;
        private ComboBoxEdit comboBoxEditprioridad;
        /// <summary>
        /// Maps combo position to PrioridadId, filled by carga_prioridad in PrioridadValor order.
        /// The save handler looks it up with the selected position, and a position with no entry,
        /// such as -1 when nothing is selected, throws KeyNotFoundException.
        /// </summary>
        Dictionary<int, int> indice_pri = new Dictionary<int, int>();
        /// <summary>
        /// Reverse map from PrioridadId to combo position, used when loading a stored row. An id
        /// missing from it falls back to position 0 through the catch in Load.
        /// </summary>
        Dictionary<int, int> pri_indice = new Dictionary<int, int>();

        /// <summary>
        /// When true, Load always builds a new row from evento, even if evento carries a stored id,
        /// and Habilita disables most editors after the form is shown.
        /// </summary>
        private bool Alquiler = false;
        /// <summary>
        /// Only stores its arguments before InitializeComponent; all data loading waits for the
        /// Load event, which reads evento's fields.
        /// </summary>
        public frmCustomEventoAgenda(DevExpress.XtraScheduler.Appointment _evento, bool _Alquiler = false)
        {
            evento = _evento;
            Alquiler = _Alquiler;
            InitializeComponent();
            
        }

        /// <summary>
        /// Order matters: the three list loaders run before any SelectedIndex is set, because they
        /// clear and refill the combos and the priority maps that the branches below read.
        /// </summary>
        private void frmCustomEventoAgenda_Load(object sender, EventArgs e)
        {
            // The presence of this config file only changes the part button's caption; the click
            // handler stays the same.
            if (TiendaComun.KeyData.Existe_cfg("jalvevex.cfg"))
            {
                btnCreaParte.Text = "Reg. Paciente";
            }
            var id_etiqueta=Carga_Etiquetas_Agenda();
            var id_estado = Carga_Estados_Agenda();
            var id_prioridad = carga_prioridad();

            // carga_prioridad returns -1 only when the priority table is empty, and the form
            // closes before any row is created, since saving looks up a priority id.
            if (id_prioridad == -1)
            {
                mbox.msgbox("Defina Prioridades en Aplicación / Configuración / Configuración Agenda / Administración de Prioridad", false);
                this.Close();
                return;
            }
            // Starts as a single, non-recurring event. pon_nombre_label is called directly so the
            // repeat box is hidden even if setting the index raises no change event.
            rg.SelectedIndex = 0;
            paginas.SelectedIndex = 0;
            pon_nombre_label(rg.SelectedIndex);
            List<int> listaIds = new List<int>();
            // Alquiler events and unsaved events take the same path: a new row seeded from the
            // scheduler appointment, with the default label and status positions and the first
            // priority.
            if (Alquiler)
            {
                // ResetBindings after AddNew points the bound editors at the new row before its
                // fields are filled; the second ResetBindings at the end pushes the filled values
                // into them.
                Appointments obj = appointmentsCollection1.AddNew();
                bindingSource1.ResetBindings(false);


                obj.Subject = evento.Subject;
                obj.Location = evento.Location;

                obj.Label = id_etiqueta;
                obj.Status =  id_estado;

                obj.StartDate = evento.Start;
                obj.EndDate = evento.End;
                // Only the first resource of evento is kept, in the same ResourceIds XML shape
                // that the save handler rebuilds from the checked staff list.
                obj.ResourceIDs = "<ResourceIds><ResourceId Type=\"System.Int32\" Value=\"" + (evento.ResourceIds[0].ToString()) + "\" /></ResourceIds>";
                obj.Description = evento.Description;
                // Type 0 with TipoRecurrencia -1 marks a non-recurring row. The save handler
                // changes them only when a frequency other than Único is picked.
                obj.Type = 0;
                obj.TipoRecurrencia = -1;
                // The first resource also becomes the creator and is pre-checked in the staff list
                // through listaIds.
                obj.IdCreadorEvento = int.Parse((evento.ResourceIds[0].ToString()));
                listaIds.Add(obj.IdCreadorEvento.Value);

                // These combo positions are the positions of the default rows returned by the
                // loaders, not table ids.
                this.cmbetiqueta.SelectedIndex = id_etiqueta;
                this.cmbestado.SelectedIndex = id_estado;

                comboBoxEditprioridad.SelectedIndex = id_prioridad;
                this.bindingSource1.ResetBindings(false);
            }
            else if ((evento).CustomFields[0] == null)
            {
                // Same seeding as the Alquiler branch, for an appointment that has no stored row
                // yet.
                Appointments obj = appointmentsCollection1.AddNew();
                bindingSource1.ResetBindings(false);


                obj.Subject = evento.Subject;
                obj.Location = evento.Location;

                obj.Label = id_etiqueta;
                obj.Status = id_estado;

                obj.StartDate = evento.Start;
                obj.EndDate = evento.End;
                obj.ResourceIDs = "<ResourceIds><ResourceId Type=\"System.Int32\" Value=\"" + (evento.ResourceIds[0].ToString()) + "\" /></ResourceIds>";
                obj.Description = evento.Description;
                obj.Type = 0;
                obj.TipoRecurrencia = -1;
                obj.IdCreadorEvento = int.Parse((evento.ResourceIds[0].ToString()));
                listaIds.Add(obj.IdCreadorEvento.Value);

                this.cmbetiqueta.SelectedIndex = id_etiqueta;
                this.cmbestado.SelectedIndex = id_estado;

                comboBoxEditprioridad.SelectedIndex = id_prioridad;
                this.bindingSource1.ResetBindings(false);
                
                
                
            }
            else
            {

                // Loads the stored row whose UniqueID equals the id kept in the appointment's
                // first custom field; bindingSource1.Current is then the first loaded row.
                appointmentsCollection1.QueryReset();
                appointmentsCollection1.Query.Where(appointmentsCollection1.Query.UniqueID.Equal(evento.CustomFields[0]));
                appointmentsCollection1.Query.Load();
                bindingSource1.ResetBindings(false);
                Appointments obj = (Appointments)bindingSource1.Current;

                // The scheduler's label and status ids are used directly as combo positions,
                // matching how the save handler stores positions as ids.
                cmbetiqueta.SelectedIndex = evento.LabelId;
                cmbestado.SelectedIndex =    evento.StatusId;
                // A priority id with no entry in pri_indice throws KeyNotFoundException, which the
                // catch turns into the first priority.
                try
                {
                    comboBoxEditprioridad.SelectedIndex = pri_indice[obj.PrioriadadFk.GetValueOrDefault()];
                }
                catch
                {
                    comboBoxEditprioridad.SelectedIndex = 0;
                }

                // Every resource of the appointment is collected so that each one is pre-checked
                // in the staff list.
                for (int i = 0; i < evento.ResourceIds.Count; i++)
                    listaIds.Add(int.Parse(evento.ResourceIds[i].ToString()));

                // Any value other than -1 is used as the index of rg and paginas (1 daily, 2
                // weekly, 3 monthly, 4 yearly). Example: TipoRecurrencia 2 selects Semanal, loads
                // the XML into recSemanal and copies its OccurrenceCount into cuantas.
                if (obj.TipoRecurrencia.GetValueOrDefault() != -1)
                {
                    rg.SelectedIndex = (int)obj.TipoRecurrencia;
                    paginas.SelectedIndex = (int)obj.TipoRecurrencia;
                    switch (obj.TipoRecurrencia.Value)
                    {
                        case 1:
                            this.recDiaria.RecurrenceInfo.FromXml(obj.RecurrenceInfo);
                            cuantas.Value = recDiaria.RecurrenceInfo.OccurrenceCount;
                            break;
                        case 2:
                            this.recSemanal.RecurrenceInfo.FromXml(obj.RecurrenceInfo);
                            cuantas.Value = recSemanal.RecurrenceInfo.OccurrenceCount;
                            break;
                        case 3:
                            recMensual.RecurrenceInfo.FromXml(obj.RecurrenceInfo);
                            cuantas.Value = recMensual.RecurrenceInfo.OccurrenceCount;
                            break;
                        case 4:
                            recanual.RecurrenceInfo.FromXml(obj.RecurrenceInfo);
                            cuantas.Value = recanual.RecurrenceInfo.OccurrenceCount;
                            break;
                    } 
                    
                   
                }
                
                // Refreshes the binding so the bound editors show the loaded row's values.
                bindingSource1.ResetBindings(false);


            }
            // Runs last in every branch, since listaIds is only complete once the branch above has
            // filled it.
            carga_Dependientes(listaIds);
        }

        /// <summary>
        /// Commits the bound editors first with EndEdit, then overwrites the fields the binding
        /// does not cover. btnCreaParte_Click also calls this handler, and the sender decides
        /// whether the form closes afterwards.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();


            Appointments obj = (Appointments)bindingSource1.Current;

            // Label and Status store combo positions, which Load later reads back as positions.
            obj.Label = cmbetiqueta.SelectedIndex;
            obj.Status = cmbestado.SelectedIndex;

            //Hora Inicio
             DateTime Inicio=this.dateEdit1.DateTime.Date;
            // dateEdit1 and timeEdit1 are both bound to StartDate, so the start is rebuilt from
            // the date part of one and the time of day of the other. A date of day D with a time
            // of 09:30 gives day D at 09:30.
            Inicio=Inicio.Add(timeEdit1.Time.TimeOfDay);
            obj.StartDate = Inicio;
            //Hora fin
            DateTime Fin = this.dateEdit2.DateTime.Date;
            // The end is rebuilt the same way from dateEdit2 and timeEdit2.
            Fin = Fin.Add(timeEdit2.Time.TimeOfDay);
            obj.EndDate = Fin;

            // Stores the PrioridadId behind the selected position; position 0 is the lowest
            // PrioridadValor.
            obj.PrioriadadFk = indice_pri[comboBoxEditprioridad.SelectedIndex];

            // Rebuilds the resource XML from the checked staff only, and with none checked it
            // becomes an empty ResourceIds element. Example: checked items with values 5 and 7
            // give two ResourceId entries with those values.
            string sels = "<ResourceIds>";
            foreach (CheckedListBoxItem item in cmbdependientes.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    sels += "<ResourceId Type=\"System.Int32\" Value=\"" + (item.Value).ToString() + "\" />";
                }
            }
            sels += "</ResourceIds>";
            obj.ResourceIDs = sels;
            // Only a chosen frequency marks the row as recurring. With Único selected, Type and
            // TipoRecurrencia keep whatever the row already held.
            if (rg.SelectedIndex > 0)
            {
                obj.Type = 1;
                obj.TipoRecurrencia = rg.SelectedIndex;
            }

                    // Each case sets the pattern's start to the new StartDate and its range from
                    // the radio buttons: rbveces gives a fixed count from cuantas (1 to 1000),
                    // otherwise there is no end date. The pattern is then serialised to XML into
                    // RecurrenceInfo. Index 0 leaves RecurrenceInfo untouched.
                    switch (rg.SelectedIndex)
                    {
                        case 1:
                            recDiaria.RecurrenceInfo.Start = obj.StartDate.Value;
                            if (rbveces.Checked)
                            {
                                recDiaria.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
                                recDiaria.RecurrenceInfo.OccurrenceCount = (int)cuantas.Value;
                            }
                            else
                            {
                                 recDiaria.RecurrenceInfo.Range = RecurrenceRange.NoEndDate;
                            }
                            
                            obj.RecurrenceInfo = recDiaria.RecurrenceInfo.ToXml();
                            break;
                        case 2:
                             recSemanal.RecurrenceInfo.Start = obj.StartDate.Value;
                             if (rbveces.Checked)
                             {
                                 recSemanal.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
                                 recSemanal.RecurrenceInfo.OccurrenceCount = (int)cuantas.Value;
                             }
                             else
                             {
                                 recSemanal.RecurrenceInfo.Range = RecurrenceRange.NoEndDate;
                             }
                            
                            obj.RecurrenceInfo= recSemanal.RecurrenceInfo.ToXml();
                            break;
                        case 3:
                            recMensual.RecurrenceInfo.Start = obj.StartDate.Value;
                            if (rbveces.Checked)
                            {
                                recMensual.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
                                recMensual.RecurrenceInfo.OccurrenceCount = (int)cuantas.Value;
                            }
                            else
                            {
                                recMensual.RecurrenceInfo.Range = RecurrenceRange.NoEndDate;
                            }
                            
                            obj.RecurrenceInfo = recMensual.RecurrenceInfo.ToXml();
                            break;
                        case 4:
                            recanual.RecurrenceInfo.Start = obj.StartDate.Value;
                            if (rbveces.Checked)
                            {
                                recanual.RecurrenceInfo.Range = RecurrenceRange.OccurrenceCount;
                                recanual.RecurrenceInfo.OccurrenceCount = (int)cuantas.Value;
                            }
                            else
                            {
                                recanual.RecurrenceInfo.Range = RecurrenceRange.NoEndDate;
                            }
                           

                            obj.RecurrenceInfo = recanual.RecurrenceInfo.ToXml();
                            break;
                    }

            // Saves the collection, which holds the row added or loaded in Load.
            appointmentsCollection1.Save();

            // Only btnCreaParte keeps the form open, because the part form needs the saved
            // UniqueID in evento's custom field; any other ToolStripButton sender closes the form.
            ToolStripButton item2 = sender as ToolStripButton;
            if (item2 != null)
            {
                if (item2.Name == "btnCreaParte")
                {
                    evento.CustomFields[0] = obj.UniqueID;
                }
                else
                {
                    this.Close();
                }

            }

        }

        private void comboBoxEdit2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the staff list from all scheduler resources. It lists only resources with a
        /// matching employee record (Codigo equal to ResourceID) and no contract end date, and
        /// shows an id found in lista_ids as checked. Clearing first drops the items set up in the
        /// designer.
        /// </summary>
        private void carga_Dependientes(List<int> lista_ids)
        {
            cmbdependientes.Properties.Items.Clear();
            resourcesCollection1.LoadAll();
            // One entity object is reused, so QueryReset clears the previous resource's filter
            // before each lookup.
            ErpObrMaestroEmpleados obj = new ErpObrMaestroEmpleados();

             foreach (Resources reso in resourcesCollection1)
             {
                 obj.QueryReset();
                 obj.Query.Where(obj.Query.Codigo == reso.ResourceID.GetValueOrDefault());
                 if (obj.Query.Load())
                 {
                     if (!obj.FechaBajaContrato.HasValue)
                     {


                         CheckedListBoxItem item = new CheckedListBoxItem();
                         item.Description = reso.ResourceName;
                         item.Value = reso.ResourceID;
                         if (lista_ids.IndexOf(reso.ResourceID.Value) != -1)
                             item.CheckState = CheckState.Checked;
                         cmbdependientes.Properties.Items.Add(item);
                     }

                 }
             
             }

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the page and the repeat box in step with the chosen frequency; rg item positions
        /// match paginas page positions. The tab headers of paginas are shrunk and shifted out of
        /// view, so rg is the way pages change.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            paginas.SelectedIndex = rg.SelectedIndex;
            pon_nombre_label(rg.SelectedIndex);

        }

        /// <summary>
        /// Closes without calling Save.
        /// </summary>
        private void Cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the repeat box only for a recurring frequency (index above 0) and sets the unit
        /// word beside the count. Index 0 leaves the previous word, which is hidden then.
        /// </summary>
        void pon_nombre_label(int indice)
        {
            repetir.Visible = (indice > 0);


            switch (indice)
            {

                case 1:
                    lbldesc.Text = "Días";
                    break;
                case 2:
                    lbldesc.Text = "Semanas";
                    break;
                case 3:
                    lbldesc.Text = "Meses";
                    break;
                case 4:
                    lbldesc.Text = "Años";
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Fills the label combo in Codigo order and returns the position of the row flagged
        /// Defecto. With several flagged rows the last one wins, and with none, or no rows, it
        /// returns 0.
        /// </summary>
        int  Carga_Etiquetas_Agenda()
        {
           
            int id_etiqueta = 0;


            ErpAgendaEtiquetasCollection datos = new ErpAgendaEtiquetasCollection();
            datos.Query.OrderBy(datos.Query.Codigo.Ascending);
            datos.Query.Load();
            this.cmbetiqueta.Properties.Items.Clear();
            int i = 0;
            foreach (ErpAgendaEtiquetas e in datos)
            {
                cmbetiqueta.Properties.Items.Add(e.Descripcion);
                if (e.Defecto.GetValueOrDefault())
                    id_etiqueta = i;
                i++;

            }
            return id_etiqueta;
        }

        /// <summary>
        /// Same scheme as the label loader, for the status combo: Codigo order, position of the
        /// last Defecto row, 0 by default.
        /// </summary>
        int Carga_Estados_Agenda()
        {
            int id_estado = 0;


            ErpAgendaEstadosCollection datos = new ErpAgendaEstadosCollection();
            datos.Query.OrderBy(datos.Query.Codigo.Ascending);
            datos.Query.Load();
            this.cmbestado.Properties.Items.Clear();
            int i = 0;
            foreach (ErpAgendaEstados e in datos)
            {
                cmbestado.Properties.Items.Add(e.Descripcion);
                if (e.Defecto.GetValueOrDefault())
                    id_estado = i;
                i++;

            }
            return id_estado;


        }

        /// <summary>
        /// Fills the priority combo in ascending PrioridadValor and both maps between position and
        /// PrioridadId. Returns -1 when the table is empty and 0 otherwise, so a new event starts
        /// on the lowest value. Dictionary.Add throws on a repeated PrioridadId, and the maps are
        /// never cleared between calls.
        /// </summary>
        int carga_prioridad()
        {
            int id_estado = -1;


            ErpPrioridadParteCollection datos = new ErpPrioridadParteCollection();
            datos.Query.OrderBy(datos.Query.PrioridadValor.Ascending);
            datos.Query.Load();
            this.comboBoxEditprioridad.Properties.Items.Clear();
            int i = 0;
            foreach (ErpPrioridadParte e in datos)
            {
                comboBoxEditprioridad.Properties.Items.Add(e.PrioridadNombre);
                indice_pri.Add(i, e.PrioridadId.GetValueOrDefault());
                pri_indice.Add(e.PrioridadId.GetValueOrDefault(),i);
                i++;

            }
            if (i != 0)
                id_estado = 0;
            return id_estado;


        }
        /// <summary>
        /// Disables editors for an Alquiler event; panel3 covers the date pickers and recurrence
        /// editors. Aceptar is disabled, while priority, the two rich text boxes and the part and
        /// exit buttons stay enabled.
        /// </summary>
        void Habilita(bool Alquiler)
        {
            //Habilita controles
            this.edttotal.Enabled = !Alquiler;
            this.textEdit1.Enabled = !Alquiler;
            this.cmbetiqueta.Enabled = !Alquiler;
            this.timeEdit1.Enabled = !Alquiler;
            this.timeEdit2.Enabled = !Alquiler;
            this.checkEdit1.Enabled = !Alquiler;
            this.cmbdependientes.Enabled = !Alquiler;
            this.cmbestado.Enabled = !Alquiler;
            panel3.Enabled = !Alquiler;
            toolStripButton1.Enabled = !Alquiler;
            rg.Enabled = !Alquiler;

        }

        /// <summary>
        /// Runs after Load, so the enable state applies to controls already filled with data.
        /// </summary>
        private void frmCustomEventoAgenda_Shown(object sender, EventArgs e)
        {
            Habilita(Alquiler);
        }

        /// <summary>
        /// An unsaved event is first saved through the Aceptar handler. Passing this button as
        /// sender writes the new UniqueID into evento and keeps the form open. The id is then
        /// parsed as an int for the part form, which is opened modally and disposed after it
        /// closes.
        /// </summary>
        private void btnCreaParte_Click(object sender, EventArgs e)
        {
            if ((evento).CustomFields[0] == null)
            {
                toolStripButton1_Click(sender, e);
            }

            frmFichaParteAviso frm = new frmFichaParteAviso(-1,int.Parse( (evento).CustomFields[0].ToString()));
            frm.guardaynuevo = false;
            frm.ShowDialog();
            frm.Dispose();

        }
 
 
    }
}
