/*
 * Shows two editable grids over BindingSources, with the templates on the left and the current
 * template's lines on the right. Moving through the templates reloads the lines through
 * carga_detalles, which keeps the shown template's id in id_maestro and skips the query when that
 * id has not changed. New and deleted templates are saved at once, and so are deleted lines. New
 * lines and edits in either grid stay in memory until Guardar.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Agenda
{
    /// <summary>
    /// The agenda's reminder templates (ERP_RECORDATORIOS_AGENDA_MAESTRO) that services and
    /// contracts pick, each with its reminders (ERP_RECORDATORIOS_AGENDA_DETALLE: day and month,
    /// repetitions, days between them, kind of first repetition, estimated hours, work report).
    /// Both grids are edited in place; Guardar saves the templates and the shown template's lines.
    /// </summary>
    public class frmListaRecordatoriosAgenda : ControlFormulario.FormBase
    {
        private ErpRecordatoriosAgendaMaestroCollection maestros = new ErpRecordatoriosAgendaMaestroCollection();
        private ErpRecordatoriosAgendaDetalleCollection detalles = new ErpRecordatoriosAgendaDetalleCollection();
        private BindingSource bsMaestros = new BindingSource();
        private BindingSource bsDetalles = new BindingSource();
        private DevExpress.XtraGrid.GridControl gridMaestros, gridDetalles;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMaestros, viewDetalles;
        private ToolStrip barra;
        private ToolStripButton btnNuevo, btnNuevaLinea, btnEliminar, btnEliminarLinea, btnGuardar, bSalir;
        /// <summary>
        /// -1 means no saved template is shown. -2 is set after a delete only so that the next
        /// carga_detalles cannot match and must reload.
        /// </summary>
        private int id_maestro = -1;

        public frmListaRecordatoriosAgenda()
        {
            // Id is shown but cannot be edited, so Descripcion is the only field of a template the
            // user can change.
            this.gridMaestros = Rejilla(out this.viewMaestros, this.bsMaestros, Columna("Id", "Id", 0, false), Columna("Descripcion", "Recordatorio", 1, true));
            this.gridDetalles = Rejilla(out this.viewDetalles, this.bsDetalles,
                Columna("Descripcion", "Descripción", 0, true), Columna("DiaEvento", "Día", 1, true), Columna("MesEvento", "Mes", 2, true),
                Columna("Repeticiones", "Repeticiones", 3, true), Columna("DiasRepeticion", "Días entre repeticiones", 4, true),
                Columna("TipoPrimRep", "Tipo primera repetición", 5, true), Columna("HorasEstimadas", "Horas estimadas", 6, true),
                Columna("EnlaceParte", "Crea parte", 7, true), Columna("IdTipoParte", "Tipo de parte", 8, true));
            this.gridMaestros.Dock = DockStyle.Left;
            this.gridMaestros.Width = 320;
            this.barra = new ToolStrip();
            this.btnNuevo = new ToolStripButton("Nuevo recordatorio");
            this.btnEliminar = new ToolStripButton("Eliminar recordatorio");
            this.btnNuevaLinea = new ToolStripButton("Nueva línea");
            this.btnEliminarLinea = new ToolStripButton("Eliminar línea");
            this.btnGuardar = new ToolStripButton("Guardar");
            this.bSalir = new ToolStripButton("Salir");
            this.barra.Items.AddRange(new ToolStripItem[] { btnNuevo, btnEliminar, new ToolStripSeparator(), btnNuevaLinea, btnEliminarLinea, new ToolStripSeparator(), btnGuardar, bSalir });
            // In this order the toolbar is docked at the top first, then the left grid, and the
            // filling detail grid takes what is left.
            this.gradientPanel1.Controls.Add(this.gridDetalles);
            this.gradientPanel1.Controls.Add(this.gridMaestros);
            this.gradientPanel1.Controls.Add(this.barra);
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Titulo = "Administración de Recordatorios de Agenda";
            this.btnNuevo.Click += new EventHandler(this.btnNuevo_Click);
            this.btnEliminar.Click += new EventHandler(this.btnEliminar_Click);
            this.btnNuevaLinea.Click += new EventHandler(this.btnNuevaLinea_Click);
            this.btnEliminarLinea.Click += new EventHandler(this.btnEliminarLinea_Click);
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            this.bSalir.Click += delegate { this.Close(); };
            this.bsMaestros.CurrentChanged += new EventHandler(this.bsMaestros_CurrentChanged);
            this.Load += new EventHandler(this.frmListaRecordatoriosAgenda_Load);
        }

        private static DevExpress.XtraGrid.GridControl Rejilla(out DevExpress.XtraGrid.Views.Grid.GridView vista, BindingSource origen, params DevExpress.XtraGrid.Columns.GridColumn[] columnas)
        {
            DevExpress.XtraGrid.GridControl rejilla = new DevExpress.XtraGrid.GridControl();
            vista = new DevExpress.XtraGrid.Views.Grid.GridView();
            rejilla.MainView = vista;
            rejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { vista });
            rejilla.Dock = DockStyle.Fill;
            vista.GridControl = rejilla;
            vista.Columns.AddRange(columnas);
            // The view allows editing, and each column's AllowEdit then decides cell by cell.
            vista.OptionsBehavior.Editable = true;
            rejilla.DataSource = origen;
            return rejilla;
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice, bool editable)
        {
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
            c.OptionsColumn.AllowEdit = editable;
            return c;
        }

        private void frmListaRecordatoriosAgenda_Load(object sender, EventArgs e)
        {
            maestros = new ErpRecordatoriosAgendaMaestroCollection();
            maestros.Query.OrderBy(maestros.Query.Id.Ascending);
            maestros.Query.Load();
            bsMaestros.DataSource = maestros;
            // Loads the first template's lines; with no templates the id is -1 and the result of
            // the query on -1 is what gets bound.
            carga_detalles();
        }

        private void bsMaestros_CurrentChanged(object sender, EventArgs e)
        {
            carga_detalles();
        }

        /// <summary>The lines of the template shown (none for a template not yet saved).</summary>
        private void carga_detalles()
        {
            ErpRecordatoriosAgendaMaestro actual = bsMaestros.Current as ErpRecordatoriosAgendaMaestro;
            int id = actual != null && actual.Id.HasValue ? actual.Id.Value : -1;
            // The early return needs both an unchanged id and lines already bound, so on the first
            // call, when DataSource is null, the query always runs. A template not yet saved has
            // no Id and maps to -1.
            if (id == id_maestro && bsDetalles.DataSource != null) return;
            id_maestro = id;
            // A new collection drops any unsaved line edits of the previous template, so Guardar
            // must be pressed before moving to another template.
            detalles = new ErpRecordatoriosAgendaDetalleCollection();
            detalles.Query.Where(detalles.Query.IdMaestroFk == id);
            detalles.Query.Load();
            bsDetalles.DataSource = detalles;
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // The template is saved at once so it gets the Id that new lines need as IdMaestroFk.
            // ResetBindings refreshes the grid and Position selects the new row before its lines,
            // none yet, are loaded.
            ErpRecordatoriosAgendaMaestro m = maestros.AddNew();
            m.Descripcion = "Nuevo recordatorio";
            maestros.Save();
            bsMaestros.ResetBindings(false);
            bsMaestros.Position = bsMaestros.IndexOf(m);
            carga_detalles();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            ErpRecordatoriosAgendaMaestro actual = bsMaestros.Current as ErpRecordatoriosAgendaMaestro;
            if (actual == null) return;
            if (MessageBox.Show("¿Desea eliminar el recordatorio y sus líneas?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The shown lines belong to the current template because carga_detalles keeps them in
            // step, so they are deleted and saved before the template itself.
            detalles.MarkAllAsDeleted();
            detalles.Save();
            actual.MarkAsDeleted();
            maestros.Save();
            id_maestro = -2;
            bsMaestros.ResetBindings(false);
            carga_detalles();
        }

        private void btnNuevaLinea_Click(object sender, EventArgs e)
        {
            // Lines need a saved template's Id, and -1 covers both no selection and an unsaved
            // template.
            if (id_maestro < 0)
            {
                MessageBox.Show("Seleccione un recordatorio");
                return;
            }
            ErpRecordatoriosAgendaDetalle d = detalles.AddNew();
            d.IdMaestroFk = id_maestro;
            // A new line starts with one repetition and first-repetition kind 0, and it is only
            // written on Guardar.
            d.Repeticiones = 1;
            d.TipoPrimRep = 0;
            bsDetalles.ResetBindings(false);
        }

        private void btnEliminarLinea_Click(object sender, EventArgs e)
        {
            ErpRecordatoriosAgendaDetalle actual = bsDetalles.Current as ErpRecordatoriosAgendaDetalle;
            if (actual == null) return;
            // Save writes the whole lines collection, so any other pending line changes are
            // written together with this delete.
            actual.MarkAsDeleted();
            detalles.Save();
            bsDetalles.ResetBindings(false);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit push an edit still open in a cell into the entities before both
            // collections are saved, templates first.
            this.Validate();
            bsMaestros.EndEdit();
            bsDetalles.EndEdit();
            maestros.Save();
            detalles.Save();
            MessageBox.Show("Recordatorios guardados");
        }
    }
}
