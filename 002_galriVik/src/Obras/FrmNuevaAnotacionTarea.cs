/*
 * Creates or edits one note of a task. Load fills the boxes from the stored note, or sets today's
 * date for a new one. Aceptar reloads the note, or creates one linked to the task, then writes the
 * text, date and reviewed flag and saves. Setting DialogResult to OK then closes the form when it
 * is shown as a dialog.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;

namespace galriVik.Obras
{
    /// <summary>
    /// Edits a note of a job's task (ERP_ANOTACIONES_TAREAS): its text, date and whether it was
    /// reviewed. An id of 0 makes a new note for that task.
    /// </summary>
    public partial class FrmNuevaAnotacionTarea : FormBase
    {
        int id_anotacion;
        int id_tarea;

        public FrmNuevaAnotacionTarea(int _id_anotacion, int _id_tarea)
        {
            InitializeComponent();
            id_anotacion = _id_anotacion;
            id_tarea = _id_tarea;
        }

        private void FrmNuevaAnotacionTarea_Load(object sender, EventArgs e)
        {
            ErpAnotacionesTareas anotacion = new ErpAnotacionesTareas();
            // An id of 0, or an id with no stored note, leaves a blank note dated today.
            if (id_anotacion != 0 && anotacion.LoadByPrimaryKey(id_anotacion))
            {
                edtDescripcion.Text = anotacion.AnotacionDescripcion;
                // A missing date shows as today, and a missing reviewed flag as unchecked.
                dtFecha.Value = anotacion.AnotacionFecha.GetValueOrDefault(DateTime.Today);
                chkRevisada.Checked = anotacion.AnotacionRevisada.GetValueOrDefault();
            }
            else dtFecha.Value = DateTime.Today;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // A note whose text is blank after trimming is refused and nothing is saved.
            if (edtDescripcion.Text.Trim() == "")
            {
                mbox.msgbox("Escriba la anotación", false);
                return;
            }
            ErpAnotacionesTareas anotacion = new ErpAnotacionesTareas();
            // The note is loaded again here rather than kept from Load. If it no longer exists, it
            // is saved as a new note of id_tarea.
            if (id_anotacion == 0 || !anotacion.LoadByPrimaryKey(id_anotacion))
            {
                anotacion = new ErpAnotacionesTareas();
                anotacion.AddNew();
                anotacion.AnotacionTareaFk = id_tarea;
            }
            anotacion.AnotacionDescripcion = edtDescripcion.Text;
            // Only the date part is stored, so the picker's time of day is dropped.
            anotacion.AnotacionFecha = dtFecha.Value.Date;
            anotacion.AnotacionRevisada = chkRevisada.Checked;
            anotacion.Save();
            DialogResult = DialogResult.OK;
        }

        private void FrmNuevaAnotacionTarea_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key acts as Aceptar only when Control is not held; Escape closes without
            // saving.
            if ((e.KeyCode == TiendaComun.KeyData.tguarda) && !e.Control) btnacepta_Click(sender, new EventArgs());
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
        }
    }
}
