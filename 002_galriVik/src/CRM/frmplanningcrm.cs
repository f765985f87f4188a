/*
 * Shows a set of CRM activities in a read-only DevExpress scheduler, filtered by the activity ids
 * and employees given to the constructor. On load the employee names fill a checked list and a
 * semicolon-joined id string, recarga queries activities for those ids and employees, and the
 * storage is refreshed. Changing the checked employees rebuilds that string and repeats the query.
 * Type and state colours are loaded into parallel id and colour lists, which the background
 * painter uses to split each appointment into a type half and a state half. Opening an appointment
 * shows an edit dialog and reloads afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.UI;
using EntitySpaces.Interfaces;
using TiendaNegocio;

namespace galriVik.CRM
{
    public partial class frmplanningcrm : FormBase
    {
        /// <summary>
        /// Left inset of the colour swatch drawn in each owner-drawn combo item.
        /// </summary>
        private const int MarginWidth = 16;
        /// <summary>
        /// Top and bottom inset of the swatch; the swatch height is the item height minus twice
        /// this.
        /// </summary>
        private const int MarginHeight = 4;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton bSalir;
        private SchedulerControl schedulerControl1;
        private SplitContainerControl splitContainerControl1;
        private CrmActividadesCollection crmActividadesCollection1;
        private SchedulerStorage DatosCalendario;
        private DateNavigator dateNavigator1;
        /// <summary>
        /// Activity ids joined by ';', split again in recarga for the Id filter.
        /// </summary>
        private string codigos = "";
        /// <summary>
        /// Checked employee ids joined by ';', for example "3;7"; rebuilt before every recarga.
        /// </summary>
        private string usuarios = "";
        private ErpObrMaestroEmpleadosCollection erpObrMaestroEmpleadosCollection1;
        /// <summary>
        /// Employee ids as text, in the same order as the names in chklistausuarios, so index i in
        /// one matches index i in the other.
        /// </summary>
        private List<string> responsables = new List<string>();
        private ViewSelectorBar viewSelectorBar1;
        /// <summary>
        /// id_tipos and colores_tipos are filled in one loop and only appended to, so a position in
        /// the id list is also the position of its colour; the same holds for id_estados and
        /// colores_estados.
        /// </summary>
        private List<int> id_tipos = new List<int>();
        private List<int> id_estados = new List<int>();
        private List<Color> colores_tipos = new List<Color>();
        private List<Color> colores_estados = new List<Color>();
        private BusinessObjects.CrmTipos colortipo = new CrmTipos();
        private BusinessObjects.CrmEstados colorestado = new CrmEstados();
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControl1;
        private Panel panel3;
        private Label label1;
        private ComboBox cmbvista;
        private Panel panel4;
        private ComboBox cmbestados;
        private Label label3;
        private ComboBox cmbtipos;
        private Label label2;
        private Label label5;
        private Label label4;
        private CheckedListBox chklistausuarios;
                public frmplanningcrm(
            string _codigos,
            List<string> _responsables
            )
        {
            // Each employee id is parsed with int.Parse in Inserta_Usuarios, so every entry must
            // be numeric.
            InitializeComponent();
            codigos = _codigos;
            responsables = _responsables;
        }

        private void frmplanningcrm_Load(object sender, EventArgs e)
        {
            // Order matters: usuarios must be built before recarga, because recarga filters on it.
            erpObrMaestroEmpleadosCollection1.LoadAll();

            Inserta_Usuarios();
            recarga();
            if (crmActividadesCollection1.Count > 0)
            {
                // The query orders by FPrevistaInicio ascending, so item 0 is the earliest
                // activity; a null start gives DateTime.MinValue.
                schedulerControl1.Start = crmActividadesCollection1[0].FPrevistaInicio.GetValueOrDefault(new DateTime());
            }
            else
            {
                schedulerControl1.Start = DateTime.Now;
            }

            DatosCalendario.RefreshData();
            // Setting the view raises ActiveViewChanged, which selects index 2 in cmbvista.
            schedulerControl1.ActiveViewType = SchedulerViewType.Timeline;
            Carga_Estados_Agenda();
            Carga_Tipos_Agenda();

            chklistausuarios.SelectedValueChanged += new EventHandler(this.chklistausuarios_SelectedValueChanged);
        }

        /// <summary>
        /// Keeps cmbvista in step with the scheduler; the indexes must match the item order Diaria,
        /// Mensual, Línea de Tiempo, Semanal, Semana Laboral. Setting SelectedIndex runs
        /// cmbvista_SelectedIndexChanged, which assigns the view already active.
        /// </summary>
        private void schedulerControl1_ActiveViewChanged(object sender, EventArgs e)
        {
            switch (schedulerControl1.ActiveViewType)
            {
                case SchedulerViewType.Day:
                    cmbvista.SelectedIndex = 0;
                    break;
                case SchedulerViewType.Month:
                    cmbvista.SelectedIndex = 1;
                    break;
                case SchedulerViewType.Timeline:
                    cmbvista.SelectedIndex = 2;
                    break;
                case SchedulerViewType.Week:
                    cmbvista.SelectedIndex = 3;
                    break;
                case SchedulerViewType.WorkWeek:
                    cmbvista.SelectedIndex = 4;
                    break;
            }
        }

        /// <summary>
        /// Reverse of the mapping in schedulerControl1_ActiveViewChanged; both switches must change
        /// together.
        /// </summary>
        private void cmbvista_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbvista.SelectedIndex )
            {
                case 0:
                    schedulerControl1.ActiveViewType = SchedulerViewType.Day;
                    break;
                case 1:
                    schedulerControl1.ActiveViewType = SchedulerViewType.Month;
                    break;
                case 2:
                    schedulerControl1.ActiveViewType =  SchedulerViewType.Timeline;
                    break;
                case 3:
                    schedulerControl1.ActiveViewType = SchedulerViewType.Week;
                    break;
                case 4:
                    schedulerControl1.ActiveViewType = SchedulerViewType.WorkWeek;
                    break;
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Marks the event handled so the built-in appointment form is not shown.
            e.Handled = true;
            BusinessObjects.CrmActividades act = new BusinessObjects.CrmActividades();
            // CustomFields[0] is the "Id" custom field mapped in the storage, holding the activity
            // primary key.
            act.LoadByPrimaryKey((int)e.Appointment.CustomFields[0]);
            FrmNuevaActividad frmObr = new FrmNuevaActividad(act.Id.GetValueOrDefault(), false, -1);
            frmObr.ShowDialog();
            frmObr.Dispose();
            // The dialog reports a follow-up activity id in id_revision; -1 ends the chain, any
            // other id opens that activity with the second argument true.
            int id_actividad = frmObr.id_revision;
            while (id_actividad != -1)
            {
                frmObr = new FrmNuevaActividad(id_actividad, true, -1);
                frmObr.ShowDialog();
                frmObr.Dispose();
                id_actividad = frmObr.id_revision;
            }
            // Reloads after the dialogs, since they may have changed the activities.
            recarga();
            DatosCalendario.RefreshData();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Carga_Estados_Agenda()
        {
            // Loads all states ordered by Codigo, so combo order and list order match.
            BusinessObjects.CrmEstadosCollection coleccion = new CrmEstadosCollection();
            coleccion.Query.OrderBy(coleccion.Query.Codigo.Ascending);
            coleccion.Query.Load();


            this.schedulerControl1.Storage.Appointments.Statuses.Clear();
            this.DatosCalendario.Appointments.Statuses.Clear();
            // Removes the designer placeholder items before the real codes are added.
            cmbestados.Items.Clear();

            foreach (BusinessObjects.CrmEstados est in coleccion)
            {
                // The combo stores the code as text; cmbestados_drawitem parses it back to load
                // the row.
                cmbestados.Items.Add(est.Codigo.ToString());
                id_estados.Add (est.Codigo.GetValueOrDefault());
                // Color holds a packed ARGB int; each row needs a value, as .Value on a null one
                // throws.
                colores_estados.Add(Color.FromArgb(est.Color.Value));
            }
            cmbestados.DrawItem += new DrawItemEventHandler(cmbestados_drawitem);
            // Selecting index 0 requires at least one state row.
            cmbestados.SelectedIndex = 0;
        }

         private void Carga_Tipos_Agenda()
        {
         // Same steps as Carga_Estados_Agenda, for activity types.
         BusinessObjects.CrmTiposCollection coleccion = new CrmTiposCollection();
         coleccion.Query.OrderBy(coleccion.Query.Codigo.Ascending);
         coleccion.Query.Load();


            this.schedulerControl1.Storage.Appointments.Labels.Clear();
            cmbtipos.Items.Clear();

            foreach (BusinessObjects.CrmTipos tip in coleccion)
            {
                cmbtipos.Items.Add(tip.Codigo.ToString());
                id_tipos.Add(tip.Codigo.GetValueOrDefault());
                colores_tipos.Add(Color.FromArgb(tip.Color.Value));
            }
            cmbtipos.DrawItem += new DrawItemEventHandler(cmbtipos_drawitem);
            // Selecting index 0 requires at least one type row.
            cmbtipos.SelectedIndex = 0;
        }

         /// <summary>
         /// Owner-draws one state item as a bordered colour swatch followed by the state
         /// description in bold. Each painted item loads its row by primary key, parsed from the
         /// item text.
         /// </summary>
         private static void cmbestados_drawitem(object sender, DrawItemEventArgs e)
         {
             BusinessObjects.CrmEstados colorestado = new CrmEstados();

             // Index -1 is raised for an empty edit area; nothing is drawn then.
             if (e.Index < 0) return;
             e.DrawBackground();
             // Example: with a 16 pixel item height, rectSize = 16 - 8 = 8, so the swatch is 32 by
             // 8 at X+16, Y+4.
             int rectSize = e.Bounds.Height - (2 * MarginHeight);
             Rectangle colorRectangle = new Rectangle(
                 e.Bounds.X + MarginWidth, e.Bounds.Y + MarginHeight, rectSize * 4, rectSize); // * 4 to make it extra wide
          ComboBox cmb = sender as ComboBox;
             colorestado.LoadByPrimaryKey(int.Parse(cmb.Items[e.Index].ToString()));
             Color ccolor = Color.FromArgb(colorestado.Color.Value);
             using (SolidBrush brush = new SolidBrush(ccolor))
                 e.Graphics.FillRectangle(brush, colorRectangle);
             // next line gives the color "swatch" itself a black border
             e.Graphics.DrawRectangle(Pens.Black, colorRectangle);

             using (Font font = new Font(cmb.Font.FontFamily, cmb.Font.Size, FontStyle.Bold))
             {
                 using (StringFormat strFormat = new StringFormat())
                 {
                     strFormat.Alignment = StringAlignment.Near;
                     strFormat.LineAlignment = StringAlignment.Center;
                     // Text starts past the swatch: with rectSize 8, x = 72.
                     int textXCoordinate = rectSize + 64;
                     // With LineAlignment Center, y is the vertical centre of the item.
                     int textYCoordinate = e.Bounds.Y + e.Bounds.Height / 2;
                     e.Graphics.TextRenderingHint =
                       System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                     e.Graphics.DrawString(colorestado.Descripcion, font, Brushes.Black,
                       textXCoordinate, textYCoordinate, strFormat);
                 }
             }
             e.DrawFocusRectangle();
         }
        
        /// <summary>
        /// Same drawing as cmbestados_drawitem, with colour and description from the type row.
        /// </summary>
        private static void cmbtipos_drawitem(object sender, DrawItemEventArgs e)
        {
            BusinessObjects.CrmTipos colortipo = new CrmTipos(); 

                 if (e.Index < 0) return;
             e.DrawBackground();
             int rectSize = e.Bounds.Height - (2 * MarginHeight);
             Rectangle colorRectangle = new Rectangle(
                 e.Bounds.X + MarginWidth, e.Bounds.Y + MarginHeight, rectSize * 4, rectSize); // * 4 to make it extra wide
          ComboBox cmb = sender as ComboBox;
             colortipo.LoadByPrimaryKey(int.Parse(cmb.Items[e.Index].ToString()));
             Color ccolor = Color.FromArgb(colortipo.Color.Value); ;
             using (SolidBrush brush = new SolidBrush(ccolor))
                 e.Graphics.FillRectangle(brush, colorRectangle);
             // next line gives the color "swatch" itself a black border
             e.Graphics.DrawRectangle(Pens.Black, colorRectangle);

             using (Font font = new Font(cmb.Font.FontFamily, cmb.Font.Size, FontStyle.Bold))
             {
                 using (StringFormat strFormat = new StringFormat())
                 {
                     strFormat.Alignment = StringAlignment.Near;
                     strFormat.LineAlignment = StringAlignment.Center;
                     int textXCoordinate = rectSize + 64;
                     int textYCoordinate = e.Bounds.Y + e.Bounds.Height / 2;
                     e.Graphics.TextRenderingHint =
                       System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                     e.Graphics.DrawString(colortipo.Descripcion, font, Brushes.Black,
                       textXCoordinate, textYCoordinate, strFormat);

                 }
             }
             e.DrawFocusRectangle();
        }

        /// <summary>
        /// Paints the default background, then covers its left half with the type colour and its
        /// right half with the state colour.
        /// </summary>
        private void schedulerControl1_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            e.DrawDefault();

            // Each view uses its own view info class; only the one matching the active view is
            // non-null after these casts.
            AppointmentViewInfo viewInfo = e.ObjectInfo as VerticalAppointmentViewInfo;
            TimeLineAppointmentViewInfo viewInfo2 = e.ObjectInfo as TimeLineAppointmentViewInfo;
            HorizontalAppointmentViewInfo viewInfo3 = e.ObjectInfo as HorizontalAppointmentViewInfo;

            int tipo = -1;
            int estado = -1;
            try
            {
                // A null view info makes the Appointment access throw, which is swallowed and
                // leaves tipo at -1 so the next view type is tried.
                tipo =id_tipos.IndexOf(((VerticalAppointmentViewInfo)viewInfo).Appointment.LabelId);
                estado = id_estados.IndexOf(((VerticalAppointmentViewInfo)viewInfo).Appointment.StatusId);
            }
            catch { }

            // An appointment whose LabelId is not in id_tipos also leaves -1 here, so the
            // remaining casts are tried too.
            if (tipo == -1)
            {
                try
                {
                    tipo = id_tipos.IndexOf(((TimeLineAppointmentViewInfo)viewInfo2).Appointment.LabelId);
                    estado = id_estados.IndexOf(((TimeLineAppointmentViewInfo)viewInfo2).Appointment.StatusId);
                }
                catch { }
            }
            if (tipo == -1)
            {
                try
                {
                    tipo = id_tipos.IndexOf(((HorizontalAppointmentViewInfo)viewInfo3).Appointment.LabelId);
                    estado = id_estados.IndexOf(((HorizontalAppointmentViewInfo)viewInfo3).Appointment.StatusId);
                }
                catch { }
            }

            // A -1 index makes the list access throw; the catch then leaves only the default
            // drawing.
            try
            {
                SolidBrush brush1 = new SolidBrush(colores_tipos[tipo]);
                SolidBrush brush2 = new SolidBrush(colores_estados[estado]);
                // Example: with a width of 101, both halves are 50 wide, the second starting at
                // Left + 50.
                Rectangle rectangle1 = new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width / 2, e.Bounds.Height);
                Rectangle rectangle2 = new Rectangle(e.Bounds.Left + e.Bounds.Width / 2, e.Bounds.Top, e.Bounds.Width / 2, e.Bounds.Height);
                e.Graphics.FillRectangle(brush1, rectangle1);
                e.Graphics.FillRectangle(brush2, rectangle2);
            }
            catch { }
            // Handled stops the scheduler from painting its own background over these halves.
            e.Handled = true;
        }

        private void schedulerControl1_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {

        }

        private void schedulerControl1_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {

        }

        private void recarga()
        {
            // Clears the previous filters so criteria do not pile up on repeated calls.
            this.crmActividadesCollection1.QueryReset();
            this.crmActividadesCollection1.Custom_Carga_Actividades("");
            // In ADO.NET a CommandTimeout of 0 means no time limit.
            crmActividadesCollection1.es.Connection.CommandTimeout = 0;
            // Keeps activities whose Id is in codigos and whose IdRealiza is in usuarios; for
            // example "12;15" gives the list "12", "15".
            this.crmActividadesCollection1.Query.Where(this.crmActividadesCollection1.Query.Id.In (codigos.Split(';'))
                &this.crmActividadesCollection1.Query.IdRealiza.In (usuarios.Split(';')));
         // Ascending start order is what lets callers take item 0 as the scheduler's start date.
         crmActividadesCollection1.es.Query.OrderBy(this.crmActividadesCollection1.Query.FPrevistaInicio.Ascending);
         this.crmActividadesCollection1.Query.Load();
        }

        /// <summary>
        /// Adds each employee's name, checked, to the list and joins their ids into usuarios.
        /// Example: responsables "3", "7" gives "3;7".
        /// </summary>
        private void Inserta_Usuarios()
        {
            usuarios = "";
            string nombre="";
            foreach (string empl in responsables)
            {
                // The name comes back through the out parameter.
                TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(int.Parse(empl),out nombre);
                chklistausuarios.Items.Add(nombre, true);
                if (usuarios == "")
                {
                    usuarios += empl;
                }
                else
                {
                    usuarios = usuarios + ";" + empl;
                }
            }
        }

        /// <summary>
        /// Rebuilds usuarios from the checked items, reloads the activities and moves the scheduler
        /// to the earliest one, or to now if none match.
        /// </summary>
        private void chklistausuarios_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            usuarios = "";
            
            for (int i =0;i<chklistausuarios.Items.Count ; i++)
            {
                // Looks the item up among the checked items; -1 means unchecked. The position i
                // maps back to the employee id in responsables.
                int num = chklistausuarios.CheckedItems.IndexOf(chklistausuarios.Items[i]);
                if (num != -1)
                {
                    if (usuarios == "")
                    {
                        usuarios += responsables[i];
                    }
                    else
                    {
                        usuarios = usuarios + ";" + responsables[i];
                    }
                }
            }
            recarga();
            if (crmActividadesCollection1.Count > 0)
            {
                schedulerControl1.Start = crmActividadesCollection1[0].FPrevistaInicio.GetValueOrDefault(new DateTime());
            }
            else
            {
                schedulerControl1.Start = DateTime.Now;
            }
            DatosCalendario.RefreshData();
        }

        /// <summary>
        /// Same steps as chklistausuarios_ItemCheck, run whenever the list's selected value
        /// changes.
        /// </summary>
        private void chklistausuarios_SelectedValueChanged(object sender, EventArgs e)
        {
            usuarios = "";

            for (int i = 0; i < chklistausuarios.Items.Count; i++)
            {
                int num = chklistausuarios.CheckedItems.IndexOf(chklistausuarios.Items[i]);
                if (num != -1)
                {
                    if (usuarios == "")
                    {
                        usuarios += responsables[i];
                    }
                    else
                    {
                        usuarios = usuarios + ";" + responsables[i];
                    }
                }
            }
            // Reload and refresh run after usuarios is rebuilt so the query uses the new
            // selection.
            recarga();
            if (crmActividadesCollection1.Count > 0)
            {
                schedulerControl1.Start = crmActividadesCollection1[0].FPrevistaInicio.GetValueOrDefault(new DateTime());
            }
            else
            {
                schedulerControl1.Start = DateTime.Now;
            }

            DatosCalendario.RefreshData();
        }
    }
}
