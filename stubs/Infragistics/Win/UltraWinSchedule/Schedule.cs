// Stand-in for Infragistics.Win.UltraWinSchedule, written from the project's callers (the agenda
// entry and its recurrence dialog): appointments with their reminder and recurrence pattern, the
// calendar that holds them, the calendar drop-down (on a DateTimePicker), and the helper that the
// recurrence dialog uses to read and write times, durations and days of the week.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;

namespace Infragistics.Win.UltraWinSchedule
{
    [Flags]
    public enum RecurrencePatternDaysOfWeek
    {
        None = 0, Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
        Weekday = Monday | Tuesday | Wednesday | Thursday | Friday, WeekendDay = Saturday | Sunday, AllDaysOfWeek = 127
    }
    public enum RecurrencePatternFrequency { Daily, Weekly, Monthly, Yearly }
    public enum RecurrencePatternOccurrenceOfDayInMonth { None, First, Second, Third, Fourth, Last }
    public enum RecurrencePatternType { Explicit, Calculated }
    public enum RecurrenceRangeLimit { NoEndDate, RangeEndDate, RangeMaxOccurrences }
    public enum RecurrenceDialogResult { Cancel, OK, RemoveRecurrence, RecurrenceRemoved, NoRecurrence }
    public enum DisplayIntervalUnits { Minutes, Hours, Days, Weeks }

    public class Reminder
    {
        public bool Enabled { get; set; }
        public int DisplayInterval { get; set; }
        public DisplayIntervalUnits DisplayIntervalUnits { get; set; }
    }

    /// <summary>Who an appointment belongs to.</summary>
    public class Owner
    {
        public Owner(string key, string name) { Key = key; Name = name; }
        public string Key { get; }
        public string Name { get; set; }
    }

    public class Appointment
    {
        Reminder reminder;
        public Appointment(DateTime start, DateTime end) { StartDateTime = start; EndDateTime = end; Owner = new Owner("", Environment.UserName); }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public bool AllDayEvent { get; set; }
        public Color BarColor { get; set; }
        public Owner Owner { get; set; }
        public object Tag { get; set; }
        public UltraCalendarInfo CalendarInfo { get; internal set; }
        public Reminder Reminder { get { return reminder ?? (reminder = new Reminder()); } set { reminder = value; } }
        public bool HasReminder => reminder != null;
        public AppointmentRecurrence Recurrence { get; set; }
        public Appointment RecurringAppointmentRoot { get; internal set; }
        public bool IsRecurringAppointmentRoot => Recurrence != null && RecurringAppointmentRoot == null;
        /// <summary>Whether the appointment overlaps the time from start to end.</summary>
        internal bool Overlaps(DateTime start, DateTime end) => StartDateTime < end && EndDateTime > start;
    }

    /// <summary>How an appointment repeats: the pattern and the range.</summary>
    public class AppointmentRecurrence
    {
        public AppointmentRecurrence()
        {
            PatternInterval = 1; PatternFrequency = RecurrencePatternFrequency.Weekly; RangeStartDate = DateTime.Today;
            RangeEndDate = DateTime.Today; RangeMaxOccurrences = 10; OccurrenceStartTime = DateTime.Today.AddHours(8); OccurrenceDuration = TimeSpan.FromMinutes(30);
            PatternDayOfMonth = DateTime.Today.Day; PatternMonthOfYear = DateTime.Today.Month;
        }
        public RecurrencePatternType PatternType { get; set; }
        public RecurrencePatternFrequency PatternFrequency { get; set; }
        public RecurrencePatternDaysOfWeek PatternDaysOfWeek { get; set; }
        public RecurrencePatternOccurrenceOfDayInMonth PatternOccurrenceOfDayInMonth { get; set; }
        public int PatternInterval { get; set; }
        public int PatternDayOfMonth { get; set; }
        public int PatternMonthOfYear { get; set; }
        public RecurrenceRangeLimit RangeLimit { get; set; }
        public DateTime RangeStartDate { get; set; }
        public DateTime RangeEndDate { get; set; }
        public int RangeMaxOccurrences { get; set; }
        public DateTime OccurrenceStartTime { get; set; }
        public TimeSpan OccurrenceDuration { get; set; }
        /// <summary>The single occurrences changed by hand (none are made here).</summary>
        public IList Variances { get; } = new ArrayList();

        /// <summary>Copies the pattern and range of another recurrence.</summary>
        public void InitializeFrom(AppointmentRecurrence source, bool includeVariances)
        {
            if (source == null) return;
            PatternType = source.PatternType; PatternFrequency = source.PatternFrequency; PatternDaysOfWeek = source.PatternDaysOfWeek;
            PatternOccurrenceOfDayInMonth = source.PatternOccurrenceOfDayInMonth; PatternInterval = source.PatternInterval;
            PatternDayOfMonth = source.PatternDayOfMonth; PatternMonthOfYear = source.PatternMonthOfYear; RangeLimit = source.RangeLimit;
            RangeStartDate = source.RangeStartDate; RangeEndDate = source.RangeEndDate; RangeMaxOccurrences = source.RangeMaxOccurrences;
            OccurrenceStartTime = source.OccurrenceStartTime; OccurrenceDuration = source.OccurrenceDuration;
            if (includeVariances) foreach (object v in source.Variances) Variances.Add(v);
        }
        public void InitializeFrom(AppointmentRecurrence source) { InitializeFrom(source, true); }

        /// <summary>Takes the start, the duration and the day of the week/month/year from an appointment.</summary>
        public void InitializeFromAppointment(Appointment appointment)
        {
            DateTime s = appointment.StartDateTime;
            OccurrenceStartTime = s;
            OccurrenceDuration = appointment.EndDateTime - s;
            RangeStartDate = s.Date;
            RangeEndDate = s.Date;
            PatternDaysOfWeek = Utilities.GetRecurrencePatternDaysOfWeekFromDayOfWeek(s.DayOfWeek);
            PatternDayOfMonth = s.Day;
            PatternMonthOfYear = s.Month;
            PatternOccurrenceOfDayInMonth = Utilities.GetOccurrenceOfDayInMonth(s);
        }
    }

    public class AppointmentsCollection : IEnumerable
    {
        readonly UltraCalendarInfo owner;
        readonly List<Appointment> list = new List<Appointment>();
        internal AppointmentsCollection(UltraCalendarInfo owner) { this.owner = owner; }
        public int Count => list.Count;
        public Appointment this[int index] => list[index];
        public Appointment Add(DateTime start, DateTime end, string subject) { var a = new Appointment(start, end) { Subject = subject }; Add(a); return a; }
        public int Add(Appointment appointment) { appointment.CalendarInfo = owner; list.Add(appointment); return list.Count - 1; }
        public bool Contains(Appointment appointment) => list.Contains(appointment);
        public void Remove(Appointment appointment) { if (list.Remove(appointment)) appointment.CalendarInfo = null; }
        public void Clear() { list.Clear(); }
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
        internal IEnumerable<Appointment> All => list;
    }

    public class AppointmentsSubsetCollection : IEnumerable
    {
        readonly List<Appointment> list;
        internal AppointmentsSubsetCollection(IEnumerable<Appointment> items) { list = items.ToList(); }
        public int Count => list.Count;
        public Appointment this[int index] => list[index];
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>The calendar that holds the appointments.</summary>
    public class UltraCalendarInfo : Component
    {
        public UltraCalendarInfo() { Appointments = new AppointmentsCollection(this); }
        public UltraCalendarInfo(IContainer container) : this() { container?.Add(this); }
        public AppointmentsCollection Appointments { get; }
        /// <summary>The appointments that overlap the time from start to end.</summary>
        public AppointmentsSubsetCollection GetAppointmentsInRange(DateTime start, DateTime end)
            => new AppointmentsSubsetCollection(Appointments.All.Where(a => a.Overlaps(start, end)));
    }

    /// <summary>A date drop-down on DateTimePicker; Format is a custom date format, Value a DateTime.</summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        public UltraCalendarCombo() { base.Format = DateTimePickerFormat.Short; }
        public List<CalendarCombo.DateButton> DateButtons { get; } = new List<CalendarCombo.DateButton>();
        public int NonAutoSizeHeight { get; set; }
        public new string Format
        {
            get { return CustomFormat; }
            set { CustomFormat = value; base.Format = string.IsNullOrEmpty(value) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom; }
        }
        public new object Value
        {
            get { return base.Value; }
            // Null and DBNull are ignored in this stub, so the previous date stays and the getter
            // always gives a DateTime, unlike the Infragistics combo, which takes null as an empty
            // value.
            set { if (value != null && value != DBNull.Value) base.Value = Convert.ToDateTime(value, CultureInfo.CurrentCulture); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    /// <summary>A button of the calendar drop-down (such as "today").</summary>
    public class DateButton
    {
        public string Caption { get; set; }
        public DateTime Date { get; set; }
    }
}

namespace Infragistics.Win
{
    /// <summary>Reads and writes the times, durations and days of the week of a recurrence.</summary>
    public static class Utilities
    {
        /// <summary>The format of a time of day in the time lists.</summary>
        public static string TimeFormatString => "HH:mm";

        public static string[] MonthsOfYear => CultureInfo.CurrentCulture.DateTimeFormat.MonthNames.Take(12).ToArray();

        static readonly (string unit, double minutes)[] Units =
        {
            ("week", 7 * 1440), ("semana", 7 * 1440), ("day", 1440), ("dia", 1440), ("día", 1440),
            ("hour", 60), ("hora", 60), ("minute", 1), ("minuto", 1), ("min", 1),
        };

        /// <summary>A duration as a number and a unit ("30 minutes", "1 hour", ".5 days", "2 weeks"); abbreviated, in brackets.</summary>
        public static string FormatTimeSpan(TimeSpan ts, bool abbreviated)
        {
            double m = ts.TotalMinutes;
            string text;
            if (m >= 7 * 1440 && m % (7 * 1440) == 0) text = Plural(m / (7 * 1440), "week");
            else if (m >= 720 && m % 720 == 0) text = Plural(m / 1440, "day");
            else if (m >= 60 && m % 30 == 0) text = Plural(m / 60, "hour");
            else text = Plural(m, "minute");
            return abbreviated ? "(" + text + ")" : text;
        }

        static string Plural(double n, string unit)
        {
            string num = n.ToString("0.##", CultureInfo.InvariantCulture);
            if (num.StartsWith("0.")) num = num.Substring(1);
            return num + " " + unit + (n == 1 ? "" : "s");
        }

        /// <summary>Reads a duration written as a number and a unit; false when the text is not one.</summary>
        public static bool ParseTimeSpan(string text, out TimeSpan ts)
        {
            ts = TimeSpan.Zero;
            if (text == null) return false;
            Match m = Regex.Match(text.Trim().ToLowerInvariant(), @"^(\d*[.,]?\d+)\s*([a-zñí]+)");
            if (!m.Success) return false;
            double n = double.Parse(m.Groups[1].Value.Replace(',', '.'), CultureInfo.InvariantCulture);
            string unit = m.Groups[2].Value;
            foreach (var u in Units)
                if (unit.StartsWith(u.unit)) { ts = TimeSpan.FromMinutes(n * u.minutes); return true; }
            return false;
        }

        public static bool AreRecurrencesEqual(AppointmentRecurrence a, AppointmentRecurrence b)
        {
            if (a == null || b == null) return a == b;
            return a.PatternType == b.PatternType && a.PatternFrequency == b.PatternFrequency && a.PatternDaysOfWeek == b.PatternDaysOfWeek
                && a.PatternOccurrenceOfDayInMonth == b.PatternOccurrenceOfDayInMonth && a.PatternInterval == b.PatternInterval
                && a.PatternDayOfMonth == b.PatternDayOfMonth && a.PatternMonthOfYear == b.PatternMonthOfYear && a.RangeLimit == b.RangeLimit
                && a.RangeStartDate == b.RangeStartDate && a.RangeEndDate == b.RangeEndDate && a.RangeMaxOccurrences == b.RangeMaxOccurrences
                && a.OccurrenceStartTime == b.OccurrenceStartTime && a.OccurrenceDuration == b.OccurrenceDuration;
        }

        /// <summary>Which of the month's weekdays of its kind the date is: first to fourth, or last when none follows in the month.</summary>
        public static RecurrencePatternOccurrenceOfDayInMonth GetOccurrenceOfDayInMonth(DateTime date)
        {
            if (date.AddDays(7).Month != date.Month) return RecurrencePatternOccurrenceOfDayInMonth.Last;
            return (RecurrencePatternOccurrenceOfDayInMonth)((date.Day - 1) / 7 + 1);
        }

        public static RecurrencePatternDaysOfWeek GetRecurrencePatternDaysOfWeekFromDayOfWeek(DayOfWeek day)
            => (RecurrencePatternDaysOfWeek)(1 << (int)day);

        /// <summary>The shortest gap between two chosen days of the week, going round the week.</summary>
        public static TimeSpan GetShortestDurationFromDaysOfWeek(RecurrencePatternDaysOfWeek days)
        {
            var chosen = Enumerable.Range(0, 7).Where(d => ((int)days & (1 << d)) != 0).ToList();
            if (chosen.Count <= 1) return TimeSpan.FromDays(7);
            int best = 7;
            for (int i = 0; i < chosen.Count; i++)
            {
                int next = i + 1 < chosen.Count ? chosen[i + 1] : chosen[0] + 7;
                best = Math.Min(best, next - chosen[i]);
            }
            return TimeSpan.FromDays(best);
        }
    }
}
