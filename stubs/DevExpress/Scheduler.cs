// Stand-in for DevExpress XtraScheduler (DevExpress is not served by any registry): the storage turns
// the bound rows into appointments through its field mappings; the scheduler draws the days of its
// active view (day, work week, week, month, timeline) as columns holding the appointments that fall
// in them, raising the custom-draw events and, on a double click, EditAppointmentFormShowing; the
// date navigator is a MonthCalendar that moves the scheduler; the recurrence controls edit a
// RecurrenceInfo kept as XML. Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum UsedAppointmentType { None, All, Recurring, NonRecurring, Custom }
    public enum ToolTipVisibility { Standard, Always, Never }
    public enum SchedulerViewType { Day, Week, Month, WorkWeek, Timeline }
    public enum FieldValueType { Object, String, Integer, Decimal, DateTime, Boolean }
    public enum RecurrenceRange { NoEndDate, OccurrenceCount, EndByDate }
    public enum RecurrenceType { Daily, Weekly, Monthly, Yearly }

    /// <summary>One appointment, read from a bound row through the storage's mappings.</summary>
    public partial class Appointment
    {
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        public string Location { get; set; } = "";
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public int LabelId { get; set; }
        public int StatusId { get; set; }
        public List<object> ResourceIds { get; } = new List<object>();
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        internal object Row { get; set; }
    }

    /// <summary>The values of the custom fields, by position (mapping order) or by name.</summary>
    public partial class CustomFieldCollection
    {
        readonly List<string> nombres = new List<string>();
        readonly List<object> valores = new List<object>();
        internal void Set(string name, object value)
        {
            int i = nombres.IndexOf(name);
            if (i < 0) { nombres.Add(name); valores.Add(value); } else valores[i] = value;
        }
        public object this[int index] { get => index < valores.Count ? valores[index] : null; set { while (valores.Count <= index) { nombres.Add(""); valores.Add(null); } valores[index] = value; } }
        public object this[string name] { get { int i = nombres.IndexOf(name); return i < 0 ? null : valores[i]; } set => Set(name, value); }
        public int Count => valores.Count;
    }

    public partial class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType) { Name = name; Member = member; ValueType = valueType; }
        public AppointmentCustomFieldMapping(string name, string member) : this(name, member, FieldValueType.Object) { }
        public string Name { get; }
        public string Member { get; }
        public FieldValueType ValueType { get; }
    }
    public partial class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping> { }

    public partial class AppointmentMappingInfo
    {
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
        public string ResourceId { get; set; }
        /// <summary>
        /// No AllDay member is read when rows are loaded, so all-day rows come in with their stored
        /// start and end times. The library marks them as all-day appointments.
        /// </summary>
        public string AllDay { get; set; }
    }

    public partial class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>The labels or statuses offered for appointments (the program clears them and colours its own).</summary>
    public partial class AppointmentLabelCollection : List<string> { }

    public partial class AppointmentStorage : IEnumerable<Appointment>
    {
        readonly List<Appointment> items = new List<Appointment>();
        /// <summary>
        /// Setting DataSource reads nothing here: appointments appear only after
        /// SchedulerStorage.RefreshData. The library's storage loads the rows once it is bound.
        /// </summary>
        public object DataSource { get; set; }
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentLabelCollection Statuses { get; } = new AppointmentLabelCollection();
        /// <summary>
        /// ResourceSharing is only stored, and the stub reads neither it nor the resource storage.
        /// The library uses both to link appointments to resources.
        /// </summary>
        public bool ResourceSharing { get; set; }
        public int Count => items.Count;
        public Appointment this[int index] => items[index];
        public IEnumerator<Appointment> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();

        static object Leer(PropertyDescriptorCollection props, object fila, string miembro) =>
            string.IsNullOrEmpty(miembro) ? null : props.Find(miembro, true)?.GetValue(fila);

        /// <summary>Reads the appointments again from the bound rows.</summary>
        internal void Cargar()
        {
            items.Clear();
            if (DataSource == null || !(ListBindingHelper.GetList(DataSource) is IList filas)) return;
            PropertyDescriptorCollection props = filas is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(filas);
            foreach (object fila in filas)
            {
                object inicio = Leer(props, fila, Mappings.Start), fin = Leer(props, fila, Mappings.End);
                if (!(inicio is DateTime)) continue;
                var a = new Appointment { Row = fila, Start = (DateTime)inicio };
                a.End = fin is DateTime f && f >= a.Start ? f : a.Start.AddMinutes(30);
                a.Subject = Convert.ToString(Leer(props, fila, Mappings.Subject), CultureInfo.CurrentCulture) ?? "";
                a.Description = Convert.ToString(Leer(props, fila, Mappings.Description), CultureInfo.CurrentCulture) ?? "";
                a.Location = Convert.ToString(Leer(props, fila, Mappings.Location), CultureInfo.CurrentCulture) ?? "";
                object l = Leer(props, fila, Mappings.Label), s = Leer(props, fila, Mappings.Status), r = Leer(props, fila, Mappings.ResourceId);
                if (l != null && !(l is DBNull)) a.LabelId = Convert.ToInt32(l, CultureInfo.InvariantCulture);
                if (s != null && !(s is DBNull)) a.StatusId = Convert.ToInt32(s, CultureInfo.InvariantCulture);
                if (r != null && !(r is DBNull)) a.ResourceIds.Add(r);
                foreach (var m in CustomFieldMappings)
                {
                    object v = Leer(props, fila, m.Member);
                    if (v != null && !(v is DBNull) && m.ValueType == FieldValueType.Integer) v = Convert.ToInt32(v, CultureInfo.InvariantCulture);
                    a.CustomFields.Set(m.Name, v is DBNull ? null : v);
                }
                items.Add(a);
            }
        }
    }

    public partial class ResourceStorage
    {
        public object DataSource { get; set; }
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
    }

    public partial class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage() { }
        public SchedulerStorage(IContainer container) { container?.Add(this); }
        public AppointmentStorage Appointments { get; } = new AppointmentStorage();
        public ResourceStorage Resources { get; } = new ResourceStorage();
        internal event EventHandler Cambiado;

        /// <summary>Rereads the appointments from the bound rows and redraws the schedulers showing them.</summary>
        public void RefreshData() { Appointments.Cargar(); Cambiado?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Both do nothing in the stub, whereas the library's component uses the pair to defer its
        /// setup until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class TimeRuler { public string Caption { get; set; } = ""; }
    public partial class TimeRulerCollection : List<TimeRuler> { }
    public partial class TimeOfDayInterval
    {
        public TimeSpan Start { get; set; } = TimeSpan.Zero;
        public TimeSpan End { get; set; } = TimeSpan.FromDays(1);
    }

    public partial class SchedulerViewBase { }
    public partial class DayView : SchedulerViewBase
    {
        /// <summary>
        /// Time rulers are kept but never drawn, so the stub shows no time column. The library
        /// draws a ruler beside its day views.
        /// </summary>
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public bool ShowWorkTimeOnly { get; set; }
        public TimeOfDayInterval WorkTime { get; } = new TimeOfDayInterval { Start = TimeSpan.FromHours(8), End = TimeSpan.FromHours(18) };
    }
    public partial class WorkWeekView : DayView { }
    public partial class SchedulerViewRepository
    {
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
    }

    public partial class SchedulerOptionsCustomization
    {
        /// <summary>
        /// None of these options is read. The stub offers no drag, resize, copy, create, delete,
        /// multi-select or in-place editing whatever they hold, while the library enforces them
        /// over its full editing.
        /// </summary>
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
        public bool AllowAppointmentMultiSelect { get; set; } = true;
    }
    public partial class SchedulerOptionsView { public ToolTipVisibility ToolTipVisibility { get; set; } }

    public partial class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public partial class CustomDrawObjectEventArgs : EventArgs
    {
        readonly Action dibujoPorDefecto;
        internal CustomDrawObjectEventArgs(object objectInfo, Graphics graphics, Rectangle bounds, Action drawDefault)
        { ObjectInfo = objectInfo; Graphics = graphics; Bounds = bounds; dibujoPorDefecto = drawDefault; }
        public object ObjectInfo { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        public void DrawDefault() { dibujoPorDefecto?.Invoke(); }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public partial class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo viewInfo) { ViewInfo = viewInfo; }
        public AppointmentViewInfo ViewInfo { get; }
    }
    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);

    /// <summary>The schedule: one column per day of the active view, each appointment a box in the day(s) it covers.</summary>
    public partial class SchedulerControl : Control, ISupportInitialize
    {
        SchedulerStorage storage;
        SchedulerViewType activeViewType = SchedulerViewType.Day;
        DateTime start = DateTime.Today;
        readonly List<KeyValuePair<Rectangle, Appointment>> cajas = new List<KeyValuePair<Rectangle, Appointment>>();
        readonly ToolTip toolTip = new ToolTip();
        Appointment bajoRaton;

        public SchedulerControl() { DoubleBuffered = true; BackColor = Color.White; }

        public SchedulerStorage Storage
        {
            get => storage;
            set { if (storage != null) storage.Cambiado -= AlCambiar; storage = value; if (storage != null) storage.Cambiado += AlCambiar; Invalidate(); }
        }
        public DateTime Start { get => start; set { start = value.Date; Invalidate(); } }
        public SchedulerViewType ActiveViewType
        {
            get => activeViewType;
            set { if (activeViewType == value) return; activeViewType = value; Invalidate(); ActiveViewChanged?.Invoke(this, EventArgs.Empty); }
        }
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();

        public event EventHandler ActiveViewChanged;
        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event CustomDrawObjectEventHandler CustomDrawAppointment;
        public event CustomDrawObjectEventHandler CustomDrawAppointmentBackground;

        void AlCambiar(object sender, EventArgs e) { Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The days the active view shows.</summary>
        internal List<DateTime> Dias()
        {
            DateTime d = start;
            int lunes = ((int)d.DayOfWeek + 6) % 7;
            switch (activeViewType)
            {
                case SchedulerViewType.WorkWeek: return Enumerable.Range(0, 5).Select(i => d.AddDays(i - lunes)).ToList();
                case SchedulerViewType.Week: return Enumerable.Range(0, 7).Select(i => d.AddDays(i - lunes)).ToList();
                // The month view is a single row of columns, one for each day of the start's
                // month, where the library draws a grid of weeks.
                case SchedulerViewType.Month:
                    DateTime primero = new DateTime(d.Year, d.Month, 1);
                    return Enumerable.Range(0, DateTime.DaysInMonth(d.Year, d.Month)).Select(i => primero.AddDays(i)).ToList();
                case SchedulerViewType.Timeline: return Enumerable.Range(0, 7).Select(i => d.AddDays(i)).ToList();
                default: return new List<DateTime> { d };
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            cajas.Clear();
            var dias = Dias();
            if (dias.Count == 0) return;
            var g = e.Graphics;
            const int cabecera = 22;
            bool horizontal = activeViewType == SchedulerViewType.Timeline || activeViewType == SchedulerViewType.Month;
            float ancho = (float)ClientSize.Width / dias.Count;
            var cultura = CultureInfo.CurrentCulture;
            for (int i = 0; i < dias.Count; i++)
            {
                var r = new RectangleF(i * ancho, 0, ancho, cabecera);
                g.FillRectangle(dias[i] == DateTime.Today ? Brushes.LightSteelBlue : Brushes.Gainsboro, r);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, ClientSize.Height - 1);
                g.DrawString(dias[i].ToString(horizontal ? "dd" : "ddd dd/MM", cultura), Font, Brushes.Black, r, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            }
            if (storage == null) return;
            DayView vista = activeViewType == SchedulerViewType.WorkWeek ? Views.WorkWeekView : Views.DayView;
            TimeSpan desde = vista.ShowWorkTimeOnly ? vista.WorkTime.Start : TimeSpan.Zero, hasta = vista.ShowWorkTimeOnly ? vista.WorkTime.End : TimeSpan.FromDays(1);
            double minutos = Math.Max(1, (hasta - desde).TotalMinutes);
            int alto = ClientSize.Height - cabecera, fila = 0;
            DateTime primero = dias[0], ultimo = dias[dias.Count - 1].AddDays(1);
            var enVista = storage.Appointments.Where(a => a.Start < ultimo && a.End > primero).OrderBy(a => a.Start).ToList();
            var porDia = new Dictionary<int, int>();
            foreach (var a in enVista)
            {
                int d0 = Math.Max(0, (int)(a.Start.Date - primero).TotalDays), d1 = Math.Min(dias.Count - 1, (int)((a.End.AddTicks(-1)).Date - primero).TotalDays);
                Rectangle caja;
                AppointmentViewInfo info;
                if (horizontal)
                {
                    int f = activeViewType == SchedulerViewType.Timeline ? fila++ : (porDia.TryGetValue(d0, out int n) ? n : 0);
                    porDia[d0] = f + 1;
                    caja = Rectangle.Round(new RectangleF(d0 * ancho + 2, cabecera + 2 + f * (Font.Height + 8), (d1 - d0 + 1) * ancho - 4, Font.Height + 6));
                    info = activeViewType == SchedulerViewType.Timeline ? (AppointmentViewInfo)new TimeLineAppointmentViewInfo(a) : new HorizontalAppointmentViewInfo(a);
                }
                else
                {
                    double y0 = Math.Max(0, (a.Start.TimeOfDay - desde).TotalMinutes), y1 = Math.Min(minutos, (a.End.Date > a.Start.Date ? hasta - desde : a.End.TimeOfDay - desde).TotalMinutes);
                    if (y1 <= y0) y1 = Math.Min(minutos, y0 + 30);
                    caja = Rectangle.Round(new RectangleF(d0 * ancho + 2, cabecera + (float)(y0 / minutos * alto), ancho - 4, Math.Max(Font.Height + 4, (float)((y1 - y0) / minutos * alto))));
                    info = new VerticalAppointmentViewInfo(a);
                }
                info.Bounds = caja;
                AppointmentViewInfoCustomizing?.Invoke(this, new AppointmentViewInfoCustomizingEventArgs(info));
                cajas.Add(new KeyValuePair<Rectangle, Appointment>(caja, a));
                Action fondo = () => g.FillRectangle(Brushes.LightYellow, caja);
                var args = new CustomDrawObjectEventArgs(info, g, caja, fondo);
                CustomDrawAppointmentBackground?.Invoke(this, args);
                if (!args.Handled) fondo();
                Action texto = () => g.DrawString(a.Start.ToString("t", cultura) + " " + a.Subject, Font, Brushes.Black, caja);
                var args2 = new CustomDrawObjectEventArgs(info, g, caja, texto);
                CustomDrawAppointment?.Invoke(this, args2);
                if (!args2.Handled) texto();
                g.DrawRectangle(Pens.DimGray, caja);
            }
        }

        Appointment En(Point p) { foreach (var c in cajas) if (c.Key.Contains(p)) return c.Value; return null; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var a = En(e.Location);
            if (a == bajoRaton) return;
            bajoRaton = a;
            if (OptionsView.ToolTipVisibility == ToolTipVisibility.Never || a == null) toolTip.SetToolTip(this, null);
            else toolTip.SetToolTip(this, a.Subject + Environment.NewLine + a.Start.ToString("g") + " - " + a.End.ToString("g") + (string.IsNullOrEmpty(a.Description) || a.Description == a.Subject ? "" : Environment.NewLine + a.Description));
        }

        /// <summary>A double click on an appointment asks for its edit form.</summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            var a = En(e.Location);
            if (a == null) return;
            var args = new AppointmentFormEventArgs(a);
            EditAppointmentFormShowing?.Invoke(this, args);
            // When no handler sets Handled, the stub only shows a message box with the subject,
            // times and description. The library opens its appointment edit form instead.
            if (!args.Handled) MessageBox.Show(a.Subject + Environment.NewLine + a.Start.ToString("g") + " - " + a.End.ToString("g") + Environment.NewLine + a.Description, Text);
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
    }

    /// <summary>A month calendar; the chosen date becomes the start of its scheduler.</summary>
    public partial class DateNavigator : MonthCalendar, ISupportInitialize
    {
        public DateNavigator() { DateSelected += (s, e) => { if (SchedulerControl != null) SchedulerControl.Start = e.Start; }; }
        public SchedulerControl SchedulerControl { get; set; }
        /// <summary>
        /// HotDate, CellPadding and AppearanceHeader are only stored, so none of them changes how
        /// the calendar looks. The library's navigator applies them.
        /// </summary>
        public DateTime? HotDate { get; set; }
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
        public AppearanceObject AppearanceCalendar { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public Padding CellPadding { get; set; }
        public bool ShowTodayButton { get => ShowToday; set => ShowToday = value; }
        public void BeginInit() { }
        public void EndInit() { AppearanceCalendar.ApplyTo(this); }
    }

    /// <summary>How an appointment repeats; kept by the program as the XML of ToXml.</summary>
    public partial class RecurrenceInfo
    {
        public RecurrenceType Type { get; set; }
        public DateTime Start { get; set; } = DateTime.Today;
        public RecurrenceRange Range { get; set; }
        public int OccurrenceCount { get; set; } = 1;
        public int Periodicity { get; set; } = 1;
        public DayOfWeek[] WeekDays { get; set; } = new DayOfWeek[0];
        public int DayNumber { get; set; } = 1;
        public int Month { get; set; } = 1;
        internal event EventHandler Cambiado;

        public string ToXml() => new XElement("RecurrenceInfo",
            new XAttribute("Type", Type), new XAttribute("Start", Start.ToString("o", CultureInfo.InvariantCulture)), new XAttribute("Range", Range),
            new XAttribute("OccurrenceCount", OccurrenceCount), new XAttribute("Periodicity", Periodicity),
            new XAttribute("WeekDays", string.Join(",", WeekDays)), new XAttribute("DayNumber", DayNumber), new XAttribute("Month", Month)).ToString(SaveOptions.DisableFormatting);

        public void FromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml)) return;
            XElement x;
            try { x = XElement.Parse(xml); } catch (System.Xml.XmlException) { return; }
            if (Enum.TryParse((string)x.Attribute("Type"), out RecurrenceType t)) Type = t;
            if (DateTime.TryParse((string)x.Attribute("Start"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime s)) Start = s;
            if (Enum.TryParse((string)x.Attribute("Range"), out RecurrenceRange r)) Range = r;
            OccurrenceCount = (int?)x.Attribute("OccurrenceCount") ?? OccurrenceCount;
            Periodicity = (int?)x.Attribute("Periodicity") ?? Periodicity;
            DayNumber = (int?)x.Attribute("DayNumber") ?? DayNumber;
            Month = (int?)x.Attribute("Month") ?? Month;
            string dias = (string)x.Attribute("WeekDays");
            if (dias != null) WeekDays = dias.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(d => (DayOfWeek)Enum.Parse(typeof(DayOfWeek), d)).ToArray();
            Cambiado?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public partial class AppointmentViewInfo
    {
        internal AppointmentViewInfo(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public Rectangle Bounds { get; internal set; }
    }
    public partial class VerticalAppointmentViewInfo : AppointmentViewInfo { internal VerticalAppointmentViewInfo(Appointment a) : base(a) { } }
    public partial class HorizontalAppointmentViewInfo : AppointmentViewInfo { internal HorizontalAppointmentViewInfo(Appointment a) : base(a) { } }
    public partial class TimeLineAppointmentViewInfo : HorizontalAppointmentViewInfo { internal TimeLineAppointmentViewInfo(Appointment a) : base(a) { } }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>The bar of a form's bar manager from which the scheduler's views are chosen.</summary>
    public partial class ViewSelectorBar : DevExpress.XtraBars.Bar { }

    /// <summary>Edits one kind of repetition of a RecurrenceInfo: every N units, and on which days.</summary>
    public abstract partial class RecurrenceControlBase : UserControl
    {
        protected readonly NumericUpDown cada = new NumericUpDown { Minimum = 1, Maximum = 999, Width = 55, Value = 1 };
        protected readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true };
        bool cargando;

        protected RecurrenceControlBase(RecurrenceType tipo, string unidad)
        {
            RecurrenceInfo = new RecurrenceInfo { Type = tipo };
            panel.Controls.Add(new Label { Text = "Cada", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            panel.Controls.Add(cada);
            panel.Controls.Add(new Label { Text = unidad, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            Controls.Add(panel);
            cada.ValueChanged += (s, e) => { if (!cargando) RecurrenceInfo.Periodicity = (int)cada.Value; };
            RecurrenceInfo.Cambiado += (s, e) => { cargando = true; try { Mostrar(); } finally { cargando = false; } };
        }
        public RecurrenceInfo RecurrenceInfo { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected bool Cargando => cargando;
        protected virtual void Mostrar() { cada.Value = Math.Max(1, Math.Min(999, RecurrenceInfo.Periodicity)); }
        protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); }
    }

    public partial class DailyRecurrenceControl : RecurrenceControlBase
    {
        public DailyRecurrenceControl() : base(RecurrenceType.Daily, "día(s)") { }
    }

    public partial class WeeklyRecurrenceControl : RecurrenceControlBase
    {
        readonly List<CheckBox> dias = new List<CheckBox>();
        public WeeklyRecurrenceControl() : base(RecurrenceType.Weekly, "semana(s) el:")
        {
            var cultura = CultureInfo.CurrentCulture;
            foreach (DayOfWeek d in new[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday })
            {
                var c = new CheckBox { Text = cultura.DateTimeFormat.GetAbbreviatedDayName(d), Tag = d, AutoSize = true };
                c.CheckedChanged += (s, e) => { if (!Cargando) RecurrenceInfo.WeekDays = dias.Where(x => x.Checked).Select(x => (DayOfWeek)x.Tag).ToArray(); };
                dias.Add(c); panel.Controls.Add(c);
            }
        }
        protected override void Mostrar() { base.Mostrar(); foreach (var c in dias) c.Checked = RecurrenceInfo.WeekDays.Contains((DayOfWeek)c.Tag); }
    }

    public partial class MonthlyRecurrenceControl : RecurrenceControlBase
    {
        readonly NumericUpDown dia = new NumericUpDown { Minimum = 1, Maximum = 31, Width = 45, Value = 1 };
        public MonthlyRecurrenceControl() : base(RecurrenceType.Monthly, "mes(es), el día")
        {
            panel.Controls.Add(dia);
            dia.ValueChanged += (s, e) => { if (!Cargando) RecurrenceInfo.DayNumber = (int)dia.Value; };
        }
        protected override void Mostrar() { base.Mostrar(); dia.Value = Math.Max(1, Math.Min(31, RecurrenceInfo.DayNumber)); }
    }

    public partial class YearlyRecurrenceControl : RecurrenceControlBase
    {
        readonly NumericUpDown dia = new NumericUpDown { Minimum = 1, Maximum = 31, Width = 45, Value = 1 };
        readonly ComboBox mes = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
        public YearlyRecurrenceControl() : base(RecurrenceType.Yearly, "año(s), el día")
        {
            for (int m = 1; m <= 12; m++) mes.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m));
            mes.SelectedIndex = 0;
            panel.Controls.Add(dia); panel.Controls.Add(new Label { Text = "de", AutoSize = true, Margin = new Padding(3, 6, 3, 3) }); panel.Controls.Add(mes);
            dia.ValueChanged += (s, e) => { if (!Cargando) RecurrenceInfo.DayNumber = (int)dia.Value; };
            mes.SelectedIndexChanged += (s, e) => { if (!Cargando) RecurrenceInfo.Month = mes.SelectedIndex + 1; };
        }
        protected override void Mostrar() { base.Mostrar(); dia.Value = Math.Max(1, Math.Min(31, RecurrenceInfo.DayNumber)); mes.SelectedIndex = Math.Max(0, Math.Min(11, RecurrenceInfo.Month - 1)); }
    }
}
