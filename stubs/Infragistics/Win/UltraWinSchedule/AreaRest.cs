// Stand-in for Infragistics.Win.UltraWinSchedule (continued): the ids of the recurrence properties
// that the agenda's recurrence dialog (galriVik.Calendario.RecurrenceDialog2003) hands to its
// change handler to tell which value the user committed.
namespace Infragistics.Win.UltraWinSchedule
{
    public enum PropertyIds
    {
        OccurrenceDuration,
        OccurrenceStartTime,
        PatternDayOfMonth,
        PatternDaysOfWeek,
        PatternFrequency,
        PatternInterval,
        PatternMonthOfYear,
        PatternOccurrenceOfDayInMonth,
        PatternType,
        RangeEndDate,
        RangeLimit,
        RangeMaxOccurrences,
        RangeStartDate
    }
}
