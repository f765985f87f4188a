/*
 * Loads the sessions of the first call in the given collection, sorted by start, into one
 * collection that bindingSource1 feeds to the grid. New adds a row to that collection and Delete
 * writes its change at once. Save commits grid edits, fills empty hours from start and end, and
 * writes the collection.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Partes
{
    /// <summary>
    /// Las sesiones de trabajo (ERP_PARTES_AVISO_SESIONES) del parte de aviso que la ficha del
    /// parte le pasa en su colección: la lista, editable en la rejilla (inicio, fin, horas,
    /// contacto y trabajo realizado), una sesión nueva a nombre del usuario actual, borrar la
    /// elegida y guardar.
    /// </summary>
    public class FrmSesion : ControlFormulario.FormBase
    {
        private readonly ErpPartesAviso parte;
        private ErpPartesAvisoSesionesCollection sesiones = new ErpPartesAvisoSesionesCollection();
        private BindingSource bindingSource1;
        private ToolStrip botonera;
        private ToolStripButton bNuevo, bEliminar, bGuardar, bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public FrmSesion(ErpPartesAvisoCollection partes)
        {
            // With an empty collection the blank call has no ParteId, so the query and any new
            // session use 0 as the call key.
            parte = partes.Count > 0 ? partes[0] : new ErpPartesAviso();
            InitializeComponent();
            this.Titulo = "Sesiones del parte " + parte.ParteId;
            sesiones.Query.Where(sesiones.Query.IdParteFk.Equal(parte.ParteId.GetValueOrDefault()));
            sesiones.Query.OrderBy(sesiones.Query.FechaInicio.Ascending);
            sesiones.Query.Load();
            // The grid sees the collection only through this source, so code that adds or removes
            // rows calls ResetBindings to show them.
            bindingSource1.DataSource = sesiones;
        }

        /// <summary>
        /// Name is "col" plus the field, e.g. "colFechaInicio".
        /// </summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void InitializeComponent()
        {
            this.bindingSource1 = new BindingSource();
            this.botonera = new ToolStrip();
            this.bNuevo = new ToolStripButton("Nueva sesión");
            this.bEliminar = new ToolStripButton("Eliminar");
            this.bGuardar = new ToolStripButton("Guardar");
            this.bSalir = new ToolStripButton("Salir");
            this.botonera.Items.AddRange(new ToolStripItem[] { this.bNuevo, this.bEliminar, this.bGuardar, this.bSalir });
            this.bNuevo.Click += new EventHandler(this.bNuevo_Click);
            this.bEliminar.Click += new EventHandler(this.bEliminar_Click);
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            this.bSalir.Click += delegate { Close(); };
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("NombreUsuario", "Usuario", 0), Columna("FechaInicio", "Inicio", 1), Columna("FechaFin", "Fin", 2),
                Columna("HorasRealizadas", "Horas", 3), Columna("Contacto", "Contacto", 4), Columna("TrabajoRealizado", "Trabajo realizado", 5) });
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Name = "FrmSesion";
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            // The new session stays unsaved until Guardar; MoveLast selects it because it is added
            // at the end, outside the start-date order.
            ErpPartesAvisoSesiones s = sesiones.AddNew();
            s.IdParteFk = parte.ParteId.GetValueOrDefault();
            s.IdUsuario = mainSGI.UsuarioActual;
            s.NombreUsuario = TiendaComun.EmpresaData.Usuario;
            s.FechaAnotacionInicio = DateTime.Now;
            s.FechaInicio = DateTime.Now;
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveLast();
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            ErpPartesAvisoSesiones s = bindingSource1.Current as ErpPartesAvisoSesiones;
            // Nothing changes when no row is current or the answer is not Yes.
            if (s == null || MessageBox.Show("¿Desea eliminar la sesión seleccionada?", "", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            s.MarkAsDeleted();
            sesiones.Save();
            bindingSource1.ResetBindings(false);
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // These calls push an unfinished grid edit into its entity before the loop reads the
            // dates.
            this.Validate();
            bindingSource1.EndEdit();
            // Only rows with both dates and no hours get a value; e.g. 09:00 to 11:30 gives 2.5,
            // and hours already typed are kept.
            foreach (ErpPartesAvisoSesiones s in sesiones)
                if (s.FechaInicio.HasValue && s.FechaFin.HasValue && !s.HorasRealizadas.HasValue)
                    s.HorasRealizadas = (decimal)(s.FechaFin.Value - s.FechaInicio.Value).TotalHours;
            sesiones.Save();
            MessageBox.Show("Los datos se guardaron correctamente");
        }
    }
}
