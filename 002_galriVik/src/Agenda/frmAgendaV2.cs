/*
 * Resolves the login to a user id, then lists that user's events in a read-only grid that reloads
 * whenever the "Desde" date changes. In support mode a double click on an event tied to a work
 * report stores that report's id in parte and closes, so a caller sets soporte before showing the
 * form and reads parte after it closes.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Agenda
{
    /// <summary>
    /// The user's agenda (by login): the events (Appointments) the user created or that are
    /// assigned to the user, from the first date shown on. Opened for the support desk (soporte), a double click on
    /// an event of a work report hands that report back in parte (-1 when none is picked).
    /// </summary>
    public class frmAgendaV2 : ControlFormulario.FormBase
    {
        /// <summary>
        /// Must be set before the form is shown, or the double click does nothing.
        /// </summary>
        public bool soporte = false;
        public int parte = -1;
        private readonly int id_usuario;
        private AppointmentsCollection eventos = new AppointmentsCollection();
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DateTimePicker dtDesde;

        public frmAgendaV2() : this(EmpresaData.Usuario) { }

        public frmAgendaV2(string login)
        {
            TiendaDatos.UsuarioDS usuario = new TiendaDatos.UsuarioDS();
            TiendaNegocio.UsuarioCN.CargarUsuario(usuario, login);
            // An unknown login yields -1, which matches no creator or resource, so the grid comes
            // up empty.
            id_usuario = usuario.ERP_USUARIO.Count > 0 ? usuario.ERP_USUARIO[0].usuario_id : -1;
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dtDesde = new DateTimePicker();
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Columna("StartDate", "Inicio", 0), Columna("EndDate", "Fin", 1), Columna("Subject", "Asunto", 2),
                Columna("Location", "Lugar", 3), Columna("Description", "Descripción", 4), Columna("IdParteAviso", "Parte", 5) });
            this.gridView1.OptionsBehavior.Editable = false;
            Panel filtro = new Panel { Dock = DockStyle.Top, Height = 32 };
            Label lDesde = new Label { Text = "Desde", AutoSize = true, Location = new System.Drawing.Point(8, 8) };
            this.dtDesde.Location = new System.Drawing.Point(60, 4);
            this.dtDesde.Format = DateTimePickerFormat.Short;
            // The value is set before ValueChanged is wired up, so no query runs in the
            // constructor; the first one runs at Load.
            this.dtDesde.Value = DateTime.Today;
            filtro.Controls.Add(lDesde);
            filtro.Controls.Add(this.dtDesde);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            // Added after the grid, the top-docked filter panel is laid out first and the filling
            // grid takes the rest of the space.
            this.gradientPanel1.Controls.Add(filtro);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Titulo = "Agenda";
            this.dtDesde.ValueChanged += new EventHandler(this.dtDesde_ValueChanged);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.Load += new EventHandler(this.frmAgendaV2_Load);
        }

        private static DevExpress.XtraGrid.Columns.GridColumn Columna(string campo, string titulo, int indice)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn { FieldName = campo, Caption = titulo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
        }

        private void frmAgendaV2_Load(object sender, EventArgs e)
        {
            recarga();
        }

        private void recarga()
        {
            // A new collection on each reload replaces the rows of the previous query instead of
            // adding to them.
            eventos = new AppointmentsCollection();
            // The user may be the creator or the assigned resource. The date test is on the end,
            // so an event from the 8th to the 12th still shows with Desde on the 10th, and so does
            // one ending at 09:00 on the 10th, because Date is midnight.
            eventos.Query.Where((eventos.Query.IdCreadorEvento == id_usuario | eventos.Query.ResourceID == id_usuario) & eventos.Query.EndDate >= dtDesde.Value.Date);
            eventos.Query.OrderBy(eventos.Query.StartDate.Ascending);
            eventos.Query.Load();
            gridControl1.DataSource = eventos;
        }

        private void dtDesde_ValueChanged(object sender, EventArgs e)
        {
            recarga();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            Appointments evento = gridView1.GetFocusedRow() as Appointments;
            // Outside support mode, or on an event with no work report, the double click does
            // nothing and parte keeps -1.
            if (soporte && evento != null && evento.IdParteAviso.HasValue)
            {
                parte = evento.IdParteAviso.Value;
                this.Close();
            }
        }
    }
}
