/*
 * A Windows Forms dialog lets the user edit the recurrence of an Infragistics schedule
 * Appointment, then reports whether to save it, remove it or cancel. The constructor copies the
 * given recurrence into a working AppointmentRecurrence and an untouched snapshot, fills the
 * controls from the working copy, and clears isInitializing only at the end, so handlers that fire
 * during setup write nothing. Handlers are attached by walking the control tree. Leaving a field,
 * ticking a day or changing an option set leads into OnValueChangeCommitted, which validates and
 * copies one property from the controls into the working copy. Choosing a frequency moves one of
 * four hidden panels into the pattern group and resets its fields from the range start date. After
 * closing, the caller reads Result and then Recurrence, which re-reads every control into the
 * working copy.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.Misc;
using ControlFormulario;


namespace galriVik.Calendario
{
	/// <summary>
	/// Summary description for RecurrenceDialog2003.
	/// </summary>
	public class RecurrenceDialog2003 : FormBase
	{
		/// <summary>
		/// The three group boxes hold the time, pattern and range sections; the frequency panels
		/// are reparented into fraRecurrencePattern at run time.
		/// </summary>
		private System.Windows.Forms.GroupBox fraAppointmentTime;
        private System.Windows.Forms.GroupBox fraRecurrencePattern;
		private System.Windows.Forms.GroupBox fraRecurrenceRange;
		private UltraLabel lblOccurrenceStartTime;
		private UltraComboEditor cboOccurrenceStartTime;
		private UltraLabel lblEndTime;
		private UltraLabel lblOccurrenceDuration;
		private UltraLabel lblSepLight;
		private UltraLabel lblSepDark;
		/// <summary>
		/// The designer parks the four frequency panels in gradientPanel1 with Visible false;
		/// PatternFrequencyOptionSet_ValueChanged moves the chosen one into the pattern group and
		/// shows it.
		/// </summary>
		private System.Windows.Forms.Panel pnlWeekly;
		private System.Windows.Forms.Panel pnlMonthly;
		private System.Windows.Forms.Panel pnlDaily;
		private System.Windows.Forms.Panel pnlYearly;
		private UltraTextEditor txtPatternIntervalDaily;
		private UltraLabel lblPatternInterval1_Weekly;
		private UltraTextEditor txtPatternIntervalWeekly;
		private UltraCheckEditor chkSunday;
		private UltraCheckEditor chkMonday;
		private UltraCheckEditor chkTuesday;
		private UltraCheckEditor chkWednesday;
		private UltraCheckEditor chkThursday;
		private UltraCheckEditor chkFriday;
		private UltraCheckEditor chkSaturday;
		private UltraComboEditor cboOccurrenceOfDayInMonthMonthly;
		private UltraComboEditor cboDayOfWeekMonthly;
		/// <summary>
		/// Both monthly interval boxes are written with the same number by the PatternInterval
		/// setter, and the getter reads whichever one matches the current PatternType.
		/// </summary>
		private UltraTextEditor txtPatternIntervalExplicitMonthly;
		private UltraTextEditor txtPatternIntervalCalculatedMonthly;
		private UltraLabel lblCalculatedYearly;
		private UltraComboEditor cboDayOfWeekYearly;
		private UltraComboEditor cboOccurrenceOfDayInMonthYearly;
		private UltraLabel lblPatternInterval2Weekly;
		private UltraLabel lblPatternInterval4Monthly;
		private UltraLabel lblPatternInterval3Monthly;
		private UltraLabel lblPatternInterval2Monthly;
		private UltraLabel lblPatternInterval1Monthly;
		private UltraLabel lblPatternIntervalDaily;
		/// <summary>
		/// Its text is parsed with Convert.ToInt32 by RangeMaxOccurrences, so empty or non-numeric
		/// text throws a FormatException, which the callers catch.
		/// </summary>
		private UltraTextEditor txtRangeMaxOccurrences;
		private UltraLabel lblRangeMaxOccurrences;
		private UltraCalendarCombo dtpRangeEndDate;
		private UltraCalendarCombo dtpRangeStartDate;
		private UltraLabel lblRangeStartDate;
		private UltraComboEditor cboEndTime;
		private UltraComboEditor cboOccurrenceDuration;
		private UltraTextEditor txtPatternDayOfMonthMonthly;
		private UltraTextEditor txtPatternDayOfMonthYearly;
		/// <summary>
		/// For both month combos, SelectedIndex plus one is the month number, because
		/// PopulateMonthsOfYearCombos fills both from the same array in the same order.
		/// </summary>
		private UltraComboEditor cboMonthOfYearCalculatedYearly;
		private UltraComboEditor cboMonthOfYearExplicitYearly;

		/// <summary>
		/// After PopulateOptionSets, Value holds a RecurrencePatternFrequency; the getters unbox it
		/// directly, so they depend on those typed items replacing the designer's string items.
		/// </summary>
		private UltraOptionSet optPatternFrequency;
		/// <summary>
		/// Has a NoEndDate item only when allowNoEndDate is true; otherwise only
		/// RangeMaxOccurrences and RangeEndDate can be chosen.
		/// </summary>
		private UltraOptionSet optRangeLimit;
		/// <summary>
		/// Its Value is either AllDaysOfWeek ("every N days") or Weekday ("every weekday") once
		/// PopulateOptionSets has run.
		/// </summary>
		private UltraOptionSet optPatternDaysOfWeek_Daily;
		/// <summary>
		/// The monthly and yearly option sets choose between Explicit (a fixed day number) and
		/// Calculated (such as an nth weekday); their Value drives PatternType.
		/// </summary>
		private UltraOptionSet optPatternType_Monthly;
		private UltraOptionSet optPatternType_Yearly;
		private System.Windows.Forms.ToolStrip toolStrip1;
		/// <summary>
		/// Click runs cmdOk_Click.
		/// </summary>
		private System.Windows.Forms.ToolStripButton bGuardar;
		/// <summary>
		/// Click runs cmdRemoveRecurrence_Click; the constructor sets Enabled from
		/// allowRemoveRecurrence.
		/// </summary>
		private System.Windows.Forms.ToolStripButton bBorrarRecurrencia;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		/// <summary>
		/// Click runs cmdCancel_Click, which leaves result at Cancel.
		/// </summary>
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.ComponentModel.Container components = null;

		// Initialize
		private Appointment				appointment				= null;
		/// <summary>
		/// The working copy. Commit handlers write single properties into it, UpdateRecurrence
		/// writes all of them, and the Recurrence getter returns this same instance.
		/// </summary>
		private AppointmentRecurrence	appointmentRecurrence	= null;
		/// <summary>
		/// A snapshot compared with the working copy by ContentsChanged and cmdOk_Click through
		/// Utilities.AreRecurrencesEqual; it is not written after construction.
		/// </summary>
		private AppointmentRecurrence	initialAppointmentRecurrence = null;
		/// <summary>
		/// While true, every event handler returns at once. RangeOptionSet_ValueChanged sets it
		/// around its own text change so that change does not feed back into the option set.
		/// </summary>
		private bool					suspendEventHandling			= false;
		/// <summary>
		/// While true, OptionSet_ValueChanged ignores every option set except optPatternFrequency;
		/// InitializeDialogControls holds it for the whole fill.
		/// </summary>
		private bool					suspendOptionButtonHandling		= false;
		/// <summary>
		/// Set only by ResetRecurrencePatternValues; while true, OnValueChangeCommitted and
		/// UpdateRangeEndDate do nothing, so the reset values are not committed piecemeal.
		/// </summary>
		private bool					suspendUpdate			= false;
		/// <summary>
		/// True for the whole constructor. UpdateRecurrence, OnValueChangeCommitted,
		/// UpdateRangeEndDate and OccurrenceTimeComboBox_ItemChanged skip their work while it is
		/// set.
		/// </summary>
		private bool					isInitializing			= false;
		/// <summary>
		/// Stays Cancel unless OK or Remove Recurrence sets it; the Recurrence getter returns null
		/// for Cancel and RemoveRecurrence.
		/// </summary>
		private RecurrenceDialogResult	result					= RecurrenceDialogResult.Cancel;
		/// <summary>
		/// When true and the recurrence differs from the snapshot, cmdOk_Click asks the user to
		/// confirm before closing.
		/// </summary>
		private bool					hasVariances			= false;
		/// <summary>
		/// Makes ContentsChanged report true even when nothing was edited; cmdCancel_Click clears
		/// it.
		/// </summary>
		private bool					forceContentsChanged	= false; // For new non-recurring appts
		/// <summary>
		/// Cleared when OnValueChangeCommitted catches an exception and reset to true at the start
		/// of each commit; cmdOk_Click stays open while it is false.
		/// </summary>
		private bool					contentsAreValid		= true;
		/// <summary>
		/// Set when OnValueChangeCommitted shows the day-29-to-31 warning, so cmdOk_Click does not
		/// show it a second time.
		/// </summary>
		private bool					patternDayOfMonthWarningDisplayed = false;
		/// <summary>
		/// Decides whether optRangeLimit offers "No end date"; the constructor assigns it before
		/// controls are filled.
		/// </summary>
		public bool						allowNoEndDate			= true;
		
		// Constants
		private static readonly int DIALOG_WIDTH = 468;
		/// <summary>
		/// The constructor sizes the form to these values, smaller than the 856 by 520 client size
		/// set in InitializeComponent.
		/// </summary>
		private static readonly int DIALOG_HEIGHT = 351;
		/// <summary>
		/// The location and size each frequency panel gets inside fraRecurrencePattern; the left
		/// edge of 80 sits just right of the separator labels at 72 and 73.
		/// </summary>
		private static readonly int PANEL_WIDTH = 350;
		private static readonly int PANEL_HEIGHT = 96;
		private static readonly int PANEL_LEFT = 80;
		private static readonly int PANEL_TOP = 16;

		// Defaults
		internal static readonly TimeSpan defaultOccurrenceDuration				= TimeSpan.Zero;
		internal static readonly DateTime defaultOccurrenceStartTime			= DateTime.MinValue;
		internal static readonly int defaultPatternDayOfMonth					= 0;
		internal static readonly RecurrencePatternDaysOfWeek defaultPatternDaysOfWeek= RecurrencePatternDaysOfWeek.None;
		internal static readonly RecurrencePatternFrequency defaultPatternFrequency	= RecurrencePatternFrequency.Weekly;
		internal static readonly int defaultPatternInterval						= 1;
		internal static readonly int defaultPatternMonthOfYear					= 0;
		internal static readonly RecurrencePatternOccurrenceOfDayInMonth defaultPatternOccurrenceOfDayInMonth = RecurrencePatternOccurrenceOfDayInMonth.None;
		internal static readonly DateTime defaultRangeEndDate					= DateTime.MinValue;
		internal static readonly DateTime defaultRangeStartDate					= DateTime.MinValue;
		internal static readonly RecurrenceRangeLimit defaultRangeLimit			= RecurrenceRangeLimit.NoEndDate;
		/// <summary>
		/// RangeOptionSet_ValueChanged restores this count when the user picks "No end date".
		/// </summary>
		internal static readonly int defaultRangeMaxOccurrences					= 10;
		internal static readonly RecurrencePatternType defaultPatternType		= RecurrencePatternType.Explicit;
		internal static readonly int maxPatternDayOfMonth						= 31;
		internal static readonly int maxPatternInterval							= 99;
		internal static readonly int maxPatternMonthOfYear						= 12;
		internal static readonly int maxMaxOccurrences							= 999;

		// Localized strings
		private static readonly string RecurrenceDialog_Error_DurationCannotExceedFrequency
			= "The duration of the appointment must be shorter than how frequently it occurs. Shorten the duration, or change the recurrence pattern in the Appointment Recurrence dialog box.";
		/// <summary>
		/// Shown for a day of month from 29 to 31, either when that field is committed or on OK if
		/// it was not shown earlier.
		/// </summary>
		private static readonly string RecurrenceDialog_Warning_PatternDayOfMonthExceeds28
            = "Some months have fewer than the number of days specified. For these months, the occurrence will fall on the last day of the month.";
		/// <summary>
		/// Shown for any commit failure other than the duration check, which shows its own message
		/// instead.
		/// </summary>
		private static readonly string RecurrenceDialog_Error_RecurrencePatterIsInvalid	
			= "The recurrence pattern is not valid.";
		private static readonly string RecurrenceDialog_MessageBox_Caption				
			= "Appointment Recurrence";
		/// <summary>
		/// Shown by cmdOk_Click only when hasVariances is set and the recurrence has changed.
		/// </summary>
		private static readonly string RecurrenceDialog_Prompt_OkToRemoveVariances
			= "Any exceptions associated with this recurring appointment will be lost. Is this OK?";


		/// <summary>
		/// Both appointment and recurrence must be non-null, or ArgumentNullException is thrown
		/// before any state is set. allowRemoveRecurrence enables the Remove button, and
		/// hasVariances turns on the confirmation prompt on OK.
		/// </summary>
		public RecurrenceDialog2003( Appointment appointment, AppointmentRecurrence recurrence, bool allowNoEndDate
									, bool allowRemoveRecurrence, bool hasVariances )
		{
			if( null == appointment || null == recurrence )
				throw new System.ArgumentNullException();

			this.isInitializing = true;

			this.appointment = appointment;
			// An appointment that is neither a recurrence root nor attached to one is not yet
			// recurring, so the dialog always reports changed contents for it.
			if( !this.appointment.IsRecurringAppointmentRoot && null == this.appointment.RecurringAppointmentRoot )
				forceContentsChanged = true;

			// The caller's recurrence is copied, so edits never touch the passed object; the
			// Recurrence getter returns this copy.
			AppointmentRecurrence newRecurrence = new AppointmentRecurrence();
			newRecurrence.InitializeFrom( recurrence, true );
			this.appointmentRecurrence = newRecurrence;

			// Stored for cmdOk_Click; the dialog never computes it.
			this.hasVariances = hasVariances;

			// Save off the initial settings to compara later
			this.initialAppointmentRecurrence = new AppointmentRecurrence();
			// Taken before the NoEndDate adjustment below, so that adjustment counts as a change
			// when the two are compared.
			this.initialAppointmentRecurrence.InitializeFrom( this.appointmentRecurrence, false );

			// Initialize the form
			//
			InitializeComponent();

			// Show/Hide the Remove Recurrence button
			this.bBorrarRecurrencia.Enabled = allowRemoveRecurrence;
			this.allowNoEndDate = allowNoEndDate;
			// When an open-ended range is not allowed, a NoEndDate recurrence is switched to a
			// maximum-occurrence range, because optRangeLimit will have no NoEndDate item to
			// select.
			if( !this.allowNoEndDate &&
				appointmentRecurrence.RangeLimit == RecurrenceRangeLimit.NoEndDate )
				appointmentRecurrence.RangeLimit = RecurrenceRangeLimit.RangeMaxOccurrences;

			// Handlers are attached before the controls are filled, so filling raises them;
			// isInitializing and suspendOptionButtonHandling keep those calls from writing into
			// the working copy.
			HookDialogControlEvents( false );
			InitializeDialogControls();

            
            // The end state of these assignments is a fixed dialog border with a control box, no
            // maximize or minimize buttons, and a position centred on the owner.
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ControlBox = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Size = new Size(DIALOG_WIDTH, DIALOG_HEIGHT);
            
			// Cleared last, so only user actions after construction reach the working copy.
			this.isInitializing = false;
		}


		#region PUBLIC INTERFACE METHODS/PROPERTIES
        
		/// <summary>
		/// Returns null after Cancel or Remove; otherwise it re-reads all controls into the working
		/// copy and returns that instance. Read it after the dialog closes, since each call repeats
		/// the copy.
		/// </summary>
		public AppointmentRecurrence Recurrence
		{
			get
			{
				if( RecurrenceDialogResult.Cancel == this.Result ||
					RecurrenceDialogResult.RemoveRecurrence == this.Result )
					return null;

				// A read that throws stops UpdateRecurrence at that point, so later properties
				// keep the values written by earlier commits.
				UpdateRecurrence();
				return this.appointmentRecurrence;
			}
		}

		public RecurrenceDialogResult Result
		{
			get
			{
				return this.result;
			}
		}

		#endregion // PUBLIC INTERFACE METHODS/PROPERTIES


		#region INTERNAL INTERFACE PROPERTIES

		/// <summary>
		/// Together with PanelLocation, this gives the fixed bounds applied to whichever frequency
		/// panel is shown.
		/// </summary>
		internal Size PanelSize
		{
			get
			{
				return new Size( PANEL_WIDTH, PANEL_HEIGHT );
			}
		}

		internal Point PanelLocation
		{
			get
			{
				return new Point( PANEL_LEFT, PANEL_TOP );
			}
		}

		/// <summary>
		/// Casts the picker's Value, so a null or non-DateTime value throws InvalidCastException or
		/// NullReferenceException.
		/// </summary>
		internal DateTime RangeStartDate
		{
			get
			{
				return ((DateTime)this.dtpRangeStartDate.Value);
			}
			set
			{
				this.dtpRangeStartDate.Value = value;
			}
		}

		internal DateTime RangeEndDate
		{
			get
			{
				return ((DateTime)this.dtpRangeEndDate.Value);
			}
			set
			{
				this.dtpRangeEndDate.Value = value;
			}
		}

		/// <summary>
		/// Unboxes the option set's Value; with nothing selected the value is null and the unboxing
		/// throws.
		/// </summary>
		internal RecurrencePatternFrequency PatternFrequency
		{
			get
			{
				return ((RecurrencePatternFrequency)this.optPatternFrequency.Value);
			}
			set
			{
				this.optPatternFrequency.Value = value;
			}
		}

		internal RecurrenceRangeLimit RangeLimit
		{
			get
			{
				return ((RecurrenceRangeLimit)this.optRangeLimit.Value);
			}
			set
			{
				this.optRangeLimit.Value = value;
			}
		}

		/// <summary>
		/// Reads from the control set of the current frequency. Daily uses its option set, Weekly
		/// ORs the ticked boxes, Monthly and Yearly use the DataValue of the selected combo item,
		/// and an empty combo gives None.
		/// </summary>
		internal RecurrencePatternDaysOfWeek PatternDaysOfWeek
		{
			get
			{
				if( this.PatternFrequency == RecurrencePatternFrequency.Daily )
				{
					return ((RecurrencePatternDaysOfWeek)this.optPatternDaysOfWeek_Daily.Value);
				}
                else if( this.PatternFrequency == RecurrencePatternFrequency.Weekly )
				{
					// Builds the flags from the seven boxes; for example, with Monday and Friday
					// ticked the result is Monday | Friday.
					RecurrencePatternDaysOfWeek value = RecurrencePatternDaysOfWeek.None;
					if( this.chkSunday.Checked )
						value |= RecurrencePatternDaysOfWeek.Sunday;
					if( this.chkMonday.Checked )
						value |= RecurrencePatternDaysOfWeek.Monday;
					if( this.chkTuesday.Checked )
						value |= RecurrencePatternDaysOfWeek.Tuesday;
					if( this.chkWednesday.Checked )
						value |= RecurrencePatternDaysOfWeek.Wednesday;
					if( this.chkThursday.Checked )
						value |= RecurrencePatternDaysOfWeek.Thursday;
					if( this.chkFriday.Checked )
						value |= RecurrencePatternDaysOfWeek.Friday;
					if( this.chkSaturday.Checked )
						value |= RecurrencePatternDaysOfWeek.Saturday;
					return value;
				}
                else if( this.PatternFrequency == RecurrencePatternFrequency.Monthly )
				{
					// Item DataValues are the enum values added in PopulateDaysOfWeekCombos.
					ValueListItem item = this.cboDayOfWeekMonthly.SelectedItem;
					return ( item != null ? (RecurrencePatternDaysOfWeek)item.DataValue : RecurrencePatternDaysOfWeek.None );
				}
                else if( this.PatternFrequency == RecurrencePatternFrequency.Yearly )
				{
					ValueListItem item = this.cboDayOfWeekYearly.SelectedItem;
					return ( item != null ? (RecurrencePatternDaysOfWeek)item.DataValue : RecurrencePatternDaysOfWeek.None );
				}
				return RecurrencePatternDaysOfWeek.None;
			}
            
			// Writes to the controls of the current PatternFrequency, so the frequency must be set
			// first, as InitializeDialogControls does.
			set
			{
				if( this.PatternFrequency == RecurrencePatternFrequency.Daily )
				{
					// Daily can express only "every weekday" or "every day"; any value other than
					// Weekday becomes AllDaysOfWeek.
					if( value == RecurrencePatternDaysOfWeek.Weekday )
						this.optPatternDaysOfWeek_Daily.Value = RecurrencePatternDaysOfWeek.Weekday;
					else
						this.optPatternDaysOfWeek_Daily.Value = RecurrencePatternDaysOfWeek.AllDaysOfWeek;
				}
                else if( this.PatternFrequency == RecurrencePatternFrequency.Weekly )
				{
					// All boxes are cleared first, so days missing from the new value do not stay
					// ticked.
					this.chkSunday.Checked		= false;
					this.chkMonday.Checked		= false;
					this.chkTuesday.Checked		= false;
					this.chkWednesday.Checked	= false;
					this.chkThursday.Checked	= false;
					this.chkFriday.Checked		= false;
					this.chkSaturday.Checked	= false;

					RecurrencePatternDaysOfWeek daysOfWeek = value;
					if( (daysOfWeek & RecurrencePatternDaysOfWeek.Sunday) 
						== RecurrencePatternDaysOfWeek.Sunday )
						this.chkSunday.Checked = true;
					if( (daysOfWeek & RecurrencePatternDaysOfWeek.Monday) 
						== RecurrencePatternDaysOfWeek.Monday )
						this.chkMonday.Checked = true;
					if( (daysOfWeek & RecurrencePatternDaysOfWeek.Tuesday) 
						== RecurrencePatternDaysOfWeek.Tuesday )
						this.chkTuesday.Checked = true;
					if( (daysOfWeek & RecurrencePatternDaysOfWeek.Wednesday) 
						== RecurrencePatternDaysOfWeek.Wednesday )
						this.chkWednesday.Checked = true;
					if( (daysOfWeek & RecurrencePatternDaysOfWeek.Thursday) 
						== RecurrencePatternDaysOfWeek.Thursday )
						this.chkThursday.Checked = true;
					if( (daysOfWeek & RecurrencePatternDaysOfWeek.Friday) 
						== RecurrencePatternDaysOfWeek.Friday )
						this.chkFriday.Checked = true;
					if( (daysOfWeek & RecurrencePatternDaysOfWeek.Saturday) 
						== RecurrencePatternDaysOfWeek.Saturday )
						this.chkSaturday.Checked = true;
				}
                else if( this.PatternFrequency == RecurrencePatternFrequency.Monthly ||
						this.PatternFrequency == RecurrencePatternFrequency.Yearly )
				{
					// The text chosen here matches the display texts from
					// PopulateDaysOfWeekCombos: the three group names for group values, and the
					// enum name, as ToString gives it, for single days.
					string daysOfWeek = string.Empty;
					switch( value )
					{
						case RecurrencePatternDaysOfWeek.AllDaysOfWeek:
							daysOfWeek = "day";
							break;
						case RecurrencePatternDaysOfWeek.Weekday:
							daysOfWeek = "weekday";
							break;
						case RecurrencePatternDaysOfWeek.WeekendDay:
							daysOfWeek = "weekend day";
							break;
						default:
							daysOfWeek = value.ToString();
							break;
					}
					if( this.PatternFrequency == RecurrencePatternFrequency.Monthly)
						this.cboDayOfWeekMonthly.Text = daysOfWeek;
					else
						this.cboDayOfWeekYearly.Text = daysOfWeek;
				}
			}
		}

		/// <summary>
		/// Combines the date from the range start picker with the hour and minute parsed from the
		/// start combo, dropping seconds; for a start date of 5 March and combo text 09:30 it
		/// returns 5 March 09:30:00.
		/// </summary>
		internal DateTime OccurrenceStartTime
		{
			get 
			{
				// Parse the Date portion off the RangeStartDate, and the Time off the Text property
				//
				DateTime entryTime = DateTime.Parse( this.cboOccurrenceStartTime.Text );
				DateTime entryDate = this.RangeStartDate;
				// DateTime.Parse above throws FormatException when the combo text is not a time,
				// and callers catch it.
				return new DateTime( entryDate.Year, entryDate.Month, entryDate.Day, entryTime.Hour, entryTime.Minute, 0 );
			}
			// Only the time of day is shown, formatted with Utilities.TimeFormatString; the date
			// part of the value is dropped.
			set
			{
				this.cboOccurrenceStartTime.Text = value.ToString( Utilities.TimeFormatString );
			}
		}

		/// <summary>
		/// Converts the duration combo's text back to a TimeSpan through Utilities.ParseTimeSpan;
		/// the result is whatever that call leaves in its out parameter.
		/// </summary>
		internal TimeSpan OccurrenceDuration
		{
			get
			{
				TimeSpan ts = TimeSpan.Zero;
				string tsString = this.cboOccurrenceDuration.Text;
				// When an item is selected its text takes priority over the edit text.
				if( this.cboOccurrenceDuration.SelectedItem != null )
					tsString = this.cboOccurrenceDuration.SelectedItem.ToString();
				Utilities.ParseTimeSpan( tsString, out ts );
				return ts;
			}
			set
			{
				this.cboOccurrenceDuration.Text = Utilities.FormatTimeSpan( value, false );
			}
		}

		/// <summary>
		/// Reads the interval box for the current frequency. Yearly has no interval box, so
		/// interval stays empty and Convert.ToInt32 throws a FormatException; for Yearly,
		/// UpdateRecurrence reads PatternMonthOfYear instead.
		/// </summary>
		internal int PatternInterval
		{
			get
			{
				string interval = string.Empty;
				switch( this.PatternFrequency )
				{
					case RecurrencePatternFrequency.Daily:
						interval = this.txtPatternIntervalDaily.Text;
						break;
					case RecurrencePatternFrequency.Weekly:
						interval = this.txtPatternIntervalWeekly.Text;
						break;
					case RecurrencePatternFrequency.Monthly:
						// The Explicit row and the Calculated row each have their own box; the one
						// chosen matches PatternType.
						interval = ( this.PatternType == RecurrencePatternType.Explicit ? this.txtPatternIntervalExplicitMonthly.Text : this.txtPatternIntervalCalculatedMonthly.Text );
						break;
				}
				// Empty or non-numeric text throws a FormatException; callers catch it.
				return Convert.ToInt32( interval );
			}
			set
			{
                string intervalString = value.ToString();
				switch( this.PatternFrequency )
				{
					case RecurrencePatternFrequency.Daily:
						this.txtPatternIntervalDaily.Text = intervalString;
						break;
					case RecurrencePatternFrequency.Weekly:
						this.txtPatternIntervalWeekly.Text = intervalString;
						break;
					// Both monthly boxes get the value, so switching rows keeps the same interval.
					case RecurrencePatternFrequency.Monthly:
						this.txtPatternIntervalExplicitMonthly.Text = intervalString;
						this.txtPatternIntervalCalculatedMonthly.Text = intervalString;
						break;
				}                
			}
		}

		/// <summary>
		/// Only Monthly and Yearly have a pattern type; Daily and Weekly fall through to the
		/// default, Explicit.
		/// </summary>
		internal RecurrencePatternType PatternType
		{
			get
			{
				switch( this.PatternFrequency )
				{
					case RecurrencePatternFrequency.Daily:
					case RecurrencePatternFrequency.Weekly:
						// There is no PatternType for these patterns
						break;
					case RecurrencePatternFrequency.Monthly:
						return ((RecurrencePatternType)this.optPatternType_Monthly.Value);
					case RecurrencePatternFrequency.Yearly:
						return ((RecurrencePatternType)this.optPatternType_Yearly.Value);
				}
				return defaultPatternType;
			}
			set
			{
				switch( this.PatternFrequency )
				{
					case RecurrencePatternFrequency.Daily:
					case RecurrencePatternFrequency.Weekly:
						// There is no PatternType for these patterns
						break;
					case RecurrencePatternFrequency.Monthly:
						this.optPatternType_Monthly.Value = value;
						break;
					case RecurrencePatternFrequency.Yearly:
						this.optPatternType_Yearly.Value = value;
						break;
				}
			}
		}

		/// <summary>
		/// Round-trips the count through the text box; values are written as plain decimal strings.
		/// </summary>
		internal int RangeMaxOccurrences
		{
			get
			{
				return ( Convert.ToInt32( this.txtRangeMaxOccurrences.Text ) );
			}
			set
			{
				this.txtRangeMaxOccurrences.Text = value.ToString();
			}
		}

		/// <summary>
		/// Monthly and Yearly each have their own day box; other frequencies return 0, so the
		/// day-over-28 checks never fire for them.
		/// </summary>
		internal int PatternDayOfMonth
		{
			get
			{
				if( this.PatternFrequency == RecurrencePatternFrequency.Monthly )
					return Convert.ToInt32( this.txtPatternDayOfMonthMonthly.Text );
                else if( this.PatternFrequency == RecurrencePatternFrequency.Yearly )
					return Convert.ToInt32( this.txtPatternDayOfMonthYearly.Text );
				return defaultPatternDayOfMonth;
			}
			set
			{
				if( this.PatternFrequency == RecurrencePatternFrequency.Monthly )
					this.txtPatternDayOfMonthMonthly.Text = value.ToString();
                else if( this.PatternFrequency == RecurrencePatternFrequency.Yearly )
					this.txtPatternDayOfMonthYearly.Text = value.ToString();
			}
		}

		internal RecurrencePatternOccurrenceOfDayInMonth PatternOccurrenceOfDayInMonth
		{
			get
			{
				if( this.PatternFrequency == RecurrencePatternFrequency.Monthly )
				{
					ValueListItem item = this.cboOccurrenceOfDayInMonthMonthly.SelectedItem;
					return ( item != null ? (RecurrencePatternOccurrenceOfDayInMonth)item.DataValue : RecurrencePatternOccurrenceOfDayInMonth.None );
				}
                else if( this.PatternFrequency == RecurrencePatternFrequency.Yearly )
                {
					ValueListItem item = this.cboOccurrenceOfDayInMonthYearly.SelectedItem;
					return ( item != null ? (RecurrencePatternOccurrenceOfDayInMonth)item.DataValue : RecurrencePatternOccurrenceOfDayInMonth.None );
                }
				return RecurrencePatternOccurrenceOfDayInMonth.None;
			}
			set
			{
				// Index is value of RecurrencePatternOccurrenceOfDayInMonth - 1
				int index = (int)value - 1;
				// Depends on PopulateOccurrenceOfDayInMonthCombos adding First through Last in
				// that order; only the combo for the current frequency is set.
				if( this.PatternFrequency == RecurrencePatternFrequency.Monthly )
					this.cboOccurrenceOfDayInMonthMonthly.SelectedIndex = index;
                else if( this.PatternFrequency == RecurrencePatternFrequency.Yearly )
					this.cboOccurrenceOfDayInMonthYearly.SelectedIndex = index;
			}
		}

		/// <summary>
		/// Yearly only: returns the selected index plus one from the month combo of the current
		/// row, so no selection gives 0, the same as defaultPatternMonthOfYear.
		/// </summary>
		internal int PatternMonthOfYear
		{
			get
			{
				if( this.PatternFrequency == RecurrencePatternFrequency.Yearly )
				{
					// For example, index 2 gives month 3.
					if( this.PatternType == RecurrencePatternType.Explicit )
						return this.cboMonthOfYearExplicitYearly.SelectedIndex + 1;
					else
						return this.cboMonthOfYearCalculatedYearly.SelectedIndex + 1;
				}
				return defaultPatternMonthOfYear;
			}
			set
			{
				// Both yearly month combos get the same index, so switching rows keeps the month;
				// a value of 0 gives index -1, which clears the selection.
				if( this.PatternFrequency == RecurrencePatternFrequency.Yearly )
				{
					this.cboMonthOfYearExplicitYearly.SelectedIndex = value - 1;
					this.cboMonthOfYearCalculatedYearly.SelectedIndex = value - 1;
				}
			}
		}

		internal bool ContentsChanged
		{
			get
			{
				// Compares against the working copy as commit handlers left it; text still being
				// edited in a control counts only after its commit runs.
				return forceContentsChanged || !Utilities.AreRecurrencesEqual( this.initialAppointmentRecurrence, this.appointmentRecurrence );
			}
		}

		internal static string DateFormat
		{
			get
			{				
				// Prefixes the abbreviated day name to the culture's short date pattern; with a
				// short pattern of M/d/yyyy it yields the same format the designer gives both date
				// pickers.
				return "ddd " + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
			}
		}
		#endregion // INTERNAL INTERFACE PROPERTIES



		#region METHODS
		/// <summary>
		/// The combos and option sets are filled before any values are set, because the value
		/// setters select items by index or text and need those items to exist.
		/// </summary>
		private void InitializeDialogControls()
		{
			try
			{
				// Holds back every option set except frequency, whose handler must still run to
				// show its panel and reset the pattern fields.
				this.suspendOptionButtonHandling = true;
				// Puts the light line one pixel right of the dark one, so the two form a two-tone
				// separator.
				this.lblSepLight.Location = new Point( this.lblSepDark.Left + 1, this.lblSepDark.Top );
				AppointmentRecurrence recurrencePattern = this.appointmentRecurrence;

				// Populate the combo boxes
				this.PopulateStartTimeCombo();
				this.PopulateEndTimeCombo( recurrencePattern.OccurrenceStartTime );
				this.PopulateDaysOfWeekCombos();
				this.PopulateMonthsOfYearCombos();
				this.PopulateOccurrenceOfDayInMonthCombos();
				this.PopulateDurationCombo();
				this.PopulateOptionSets();
								
				// Set the UseMnemonics property to true for all the dialog's Option Sets
				this.SetUseMnemonicsForOptionSets( this );

				// Initialize the dialog controls
				//
				this.OccurrenceStartTime = recurrencePattern.OccurrenceStartTime;
				this.OccurrenceDuration = recurrencePattern.OccurrenceDuration;
				// The end time is shown as a bare time without the duration suffix that the list
				// entries carry; for example, a start of 09:00 with a 90-minute duration shows
				// 10:30.
				this.cboEndTime.Text = recurrencePattern.OccurrenceStartTime.Add( recurrencePattern.OccurrenceDuration ).ToString( Utilities.TimeFormatString );
				this.RangeStartDate = recurrencePattern.RangeStartDate;
				this.RangeEndDate = recurrencePattern.RangeEndDate;
				this.RangeMaxOccurrences = recurrencePattern.RangeMaxOccurrences;

				// The range limit is set before the frequency, so the frequency handler's
				// UpdateRangeEndDate sees the final limit.
				this.RangeLimit = recurrencePattern.RangeLimit;
				// Setting the frequency runs ResetRecurrencePatternValues, which overwrites the
				// pattern fields with values derived from the start date. The pattern properties
				// below are assigned afterwards so the recurrence's real values win.
				this.PatternFrequency = recurrencePattern.PatternFrequency;
				this.PatternInterval = recurrencePattern.PatternInterval;
				this.PatternDaysOfWeek = recurrencePattern.PatternDaysOfWeek;
				this.PatternDayOfMonth = recurrencePattern.PatternDayOfMonth;
				this.PatternMonthOfYear = recurrencePattern.PatternMonthOfYear;
				this.PatternOccurrenceOfDayInMonth = recurrencePattern.PatternOccurrenceOfDayInMonth;
				this.PatternType = recurrencePattern.PatternType;

                // With only two range items, the option set is moved down and shortened by 20
                // pixels so its items stay level with the occurrence count box and the end date
                // picker.
                if (!this.allowNoEndDate)
                {
                    this.optRangeLimit.Top += 20;
                    this.optRangeLimit.Height -= 20;
                }
                
			}
			finally
			{
				// Cleared in finally, so an exception while filling does not leave option handling
				// disabled.
				this.suspendOptionButtonHandling = false;
			}
		}

		/// <summary>
		/// Passing true removes every handler added by passing false; Dispose does this.
		/// </summary>
		private void HookDialogControlEvents( bool unhook )
		{
			// Each helper walks the whole control tree from the form, so controls inside group
			// boxes and the hidden panels are reached too.
			HookCheckedChanged( this, unhook );
			HookOptionSetValueChanged( this, unhook );
			HookTextChanged( this, unhook );
			HookSelectionChangeCommitted( this, unhook );
			HookLeave( this, unhook );

			if( !unhook )
			{
				// HookSelectionChangeCommitted() doesn't work for OccurrenceStartTime and
				// OccurrenceDuration, so hook to the SelectionChanged and
				// SelectionChangeCommitted events of the time combos
				//
				this.cboOccurrenceStartTime.SelectionChanged += new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboOccurrenceStartTime.SelectionChangeCommitted += new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboOccurrenceDuration.SelectionChanged += new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboOccurrenceDuration.SelectionChangeCommitted += new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboEndTime.SelectionChanged += new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboEndTime.SelectionChangeCommitted += new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
			}
			else
			{
				this.cboOccurrenceStartTime.SelectionChanged -= new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboOccurrenceStartTime.SelectionChangeCommitted -= new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboOccurrenceDuration.SelectionChanged -= new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboOccurrenceDuration.SelectionChangeCommitted -= new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboEndTime.SelectionChanged -= new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
				this.cboEndTime.SelectionChangeCommitted -= new EventHandler(this.OccurrenceTimeComboBox_ItemChanged);
			}
		}
		/// <summary>
		/// Handlers are attached to the controls themselves, so moving a panel to another parent
		/// later keeps them attached.
		/// </summary>
		private void HookCheckedChanged( Control parent, bool unhook )
		{
			if( null == parent )
				return;

			if( parent.Controls.Count > 0 )
			{
				foreach( Control c in parent.Controls )
				{
					UltraCheckEditor chk = c as UltraCheckEditor;
					if( null != chk )
						if( unhook )
							chk.CheckedChanged -= new EventHandler(this.CheckBox_CheckedChanged);
						else
							chk.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);

					// Recursion into every control that has children reaches the weekday boxes
					// inside pnlWeekly.
					if( 0 < c.Controls.Count )
						HookCheckedChanged( c, unhook );
				}
			}
		}
		private void HookOptionSetValueChanged( Control parent, bool unhook )
		{
			if( null == parent )
				return;

			if( parent.Controls.Count > 0 )
			{
				foreach( Control c in parent.Controls )
				{
					UltraOptionSet option = c as UltraOptionSet;
					if( null != option )
						if( unhook )
							option.ValueChanged -= new EventHandler(this.OptionSet_ValueChanged);
						else
							option.ValueChanged += new EventHandler(this.OptionSet_ValueChanged);

					if( 0 < c.Controls.Count )
						HookOptionSetValueChanged( c, unhook );
				}
			}
		}

		private void HookTextChanged( Control parent, bool unhook )
		{
			if( null == parent )
				return;

			if( parent.Controls.Count > 0 )
			{
				foreach( Control c in parent.Controls )
				{
					// Text editors, editable combos and date pickers report text edits;
					// TextBasedControl_TextChanged acts only on the text editors and date pickers
					// among them.
					if( ( c is UltraTextEditor ) || ( c is UltraComboEditor ) || ( c is UltraCalendarCombo ) )
					{
						// DropDownList combos are skipped here; HookSelectionChangeCommitted
						// handles them.
						UltraComboEditor editor = c as UltraComboEditor;
						if( editor != null && editor.DropDownStyle == DropDownStyle.DropDownList )
						{
							continue;
						}
						if( unhook )
							c.TextChanged -= new EventHandler(this.TextBasedControl_TextChanged);
						else
							c.TextChanged += new EventHandler(this.TextBasedControl_TextChanged);
					}

					if( 0 < c.Controls.Count )
						HookTextChanged( c, unhook );
				}
			}
		}

		private void HookSelectionChangeCommitted( Control parent, bool unhook )
		{
			if( null == parent )
				return;

			if( parent.Controls.Count > 0 )
			{
				foreach( Control c in parent.Controls )
				{
					// Only list-style combos are hooked: the day-of-week, occurrence and month
					// combos, as set in the designer.
					UltraComboEditor editor = c as UltraComboEditor;
					if( editor != null && editor.DropDownStyle == DropDownStyle.DropDownList )
					{
						if( unhook )
							editor.SelectionChangeCommitted -= new EventHandler(this.DropDownList_SelectionChangeCommitted);
						else
							editor.SelectionChangeCommitted += new EventHandler(this.DropDownList_SelectionChangeCommitted);
					}

					if( 0 < c.Controls.Count )
						HookSelectionChangeCommitted( c, unhook );
				}
			}
		}

		private void HookLeave( Control parent, bool unhook )
		{
			if( null == parent )
				return;

			if( parent.Controls.Count > 0 )
			{
				foreach( Control c in parent.Controls )
				{
					// Every editor's Leave goes to OnLeaveDialogControl, which commits the
					// property tied to that control.
					if( ( c is UltraTextEditor ) || ( c is UltraCheckEditor ) || ( c is UltraComboEditor ) || ( c is UltraCalendarCombo ) )
					{
						if( !unhook )
							c.Leave += new EventHandler(this.OnLeaveDialogControl);
						else
							c.Leave -= new EventHandler(this.OnLeaveDialogControl);
					}

					if( 0 < c.Controls.Count )
						HookLeave( c, unhook );
				}
			}
		}
		
		/// <summary>
		/// Called before one panel is shown, so exactly that panel is visible afterwards.
		/// </summary>
		private void HideAllPanels()
		{
			this.pnlDaily.Visible = false;
			this.pnlWeekly.Visible = false;
			this.pnlMonthly.Visible = false;
			this.pnlYearly.Visible = false;
		}

		private void SetUseMnemonicsForOptionSets( Control parent )
		{
			if( null == parent )
				return;

			if( parent.Controls.Count > 0 )
			{
				foreach( Control c in parent.Controls )
				{
					// Set the UseMnemonics property to true for all this dialog's Option Sets
					UltraOptionSet option = c as UltraOptionSet;
					// Turns on access keys, so the & in the item texts from PopulateOptionSets
					// acts as a keyboard shortcut.
					if( null != option )
						option.UseMnemonics = true;

					if( 0 < c.Controls.Count )
						SetUseMnemonicsForOptionSets( c );
				}
			}
		}

		private void PopulateStartTimeCombo( )
		{
			this.cboOccurrenceStartTime.Items.Clear();
			// 48 entries 30 minutes apart from midnight give 00:00 through 23:30; only the time of
			// day is formatted, so today's date has no effect.
			DateTime entryTime = DateTime.Today.Date;
			for( int i = 0; i < 48; i++ )
			{
				this.cboOccurrenceStartTime.Items.Add( entryTime.ToString( Utilities.TimeFormatString ) );
				entryTime = entryTime.Add( new TimeSpan( 0, 30, 0 ) );
			}
		}

		private void PopulateEndTimeCombo( DateTime startTime )
		{
			this.cboEndTime.Items.Clear();
			// Uses the duration currently in the duration combo, not the start argument, to pick
			// the layout: under one day the entries start at startTime and carry a duration
			// suffix; otherwise they start at midnight of that date with no suffix.
			bool shouldDisplayDuration = ( OccurrenceDuration.TotalDays < 1 );
			if( !shouldDisplayDuration )
				startTime = new DateTime( startTime.Year, startTime.Month, startTime.Day, 0, 0, 0 );

			// 48 half-hour steps cover 0 to 23.5 hours; with a start of 09:00 the entries run from
			// 09:00 to 08:30.
			for( int i = 0; i < 48; i++ )
			{
				// Create a time span that will be added to the OccurrenceStartTime
				//
				TimeSpan ts = new TimeSpan( 0, ( i * 30 ), 0 );

				// StartTimeEndTimeDelta and OnAfterEndTimeSelected cut an entry at its first " ("
				// before parsing, so that marker is what separates the time from this suffix.
				string entryTime = startTime.Add( ts ).ToString( Utilities.TimeFormatString ) +
					( shouldDisplayDuration == true ? " " + Utilities.FormatTimeSpan( ts, true ) : string.Empty );
				this.cboEndTime.Items.Add( entryTime );
			}
		}

		private void PopulateMonthsOfYearCombos()
		{
			this.cboMonthOfYearExplicitYearly.Items.Clear();
			this.cboMonthOfYearCalculatedYearly.Items.Clear();
			string[] monthsOfYear = Utilities.MonthsOfYear;
			// Both combos get identical lists, so the same index means the same month in each.
			for( int i = 0; i < monthsOfYear.GetLength(0); i ++ )
			{
				this.cboMonthOfYearExplicitYearly.Items.Add( monthsOfYear[i] );
				this.cboMonthOfYearCalculatedYearly.Items.Add( monthsOfYear[i] );
			}
		}

		private void PopulateDaysOfWeekCombos()
		{
			this.cboDayOfWeekMonthly.Items.Clear();
			this.cboDayOfWeekYearly.Items.Clear();
			// The three group entries are added first, so the single days follow them in each
			// list.
			this.cboDayOfWeekMonthly.Items.Add( RecurrencePatternDaysOfWeek.AllDaysOfWeek, "day" );
			this.cboDayOfWeekYearly.Items.Add( RecurrencePatternDaysOfWeek.AllDaysOfWeek, "day" );
			this.cboDayOfWeekMonthly.Items.Add( RecurrencePatternDaysOfWeek.Weekday, "weekday" );
			this.cboDayOfWeekYearly.Items.Add( RecurrencePatternDaysOfWeek.Weekday, "weekday" );
			this.cboDayOfWeekMonthly.Items.Add( RecurrencePatternDaysOfWeek.WeekendDay, "weekend day" );
			this.cboDayOfWeekYearly.Items.Add( RecurrencePatternDaysOfWeek.WeekendDay, "weekend day" );
			// Doubles from Sunday's value to Saturday's, so with one bit per day this adds the
			// seven single days in order, each labelled with its enum name.
			for( int iVal = (int)RecurrencePatternDaysOfWeek.Sunday; iVal <= (int)RecurrencePatternDaysOfWeek.Saturday; iVal *= 2 )
			{
				RecurrencePatternDaysOfWeek value = (RecurrencePatternDaysOfWeek)iVal;
				this.cboDayOfWeekMonthly.Items.Add( value, value.ToString() );
				this.cboDayOfWeekYearly.Items.Add( value, value.ToString() );
			}
		}

		private void PopulateOccurrenceOfDayInMonthCombos()
		{
			this.cboOccurrenceOfDayInMonthMonthly.Items.Clear();
			this.cboOccurrenceOfDayInMonthYearly.Items.Clear();
			// The order First, Second, Third, Fourth, Last is what the
			// PatternOccurrenceOfDayInMonth setter relies on when it turns a value into an index.
			this.cboOccurrenceOfDayInMonthMonthly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.First, "first" );
			this.cboOccurrenceOfDayInMonthYearly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.First, "first" );
			this.cboOccurrenceOfDayInMonthMonthly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.Second, "second" );
			this.cboOccurrenceOfDayInMonthYearly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.Second, "second" );
			this.cboOccurrenceOfDayInMonthMonthly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.Third, "third" );
			this.cboOccurrenceOfDayInMonthYearly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.Third, "third" );
			this.cboOccurrenceOfDayInMonthMonthly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.Fourth, "fourth" );
			this.cboOccurrenceOfDayInMonthYearly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.Fourth, "fourth" );
			this.cboOccurrenceOfDayInMonthMonthly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.Last, "last" );
			this.cboOccurrenceOfDayInMonthYearly.Items.Add( RecurrencePatternOccurrenceOfDayInMonth.Last, "last" );
		}

		private void PopulateDurationCombo()
		{
			cboOccurrenceDuration.Items.Clear();

			// These are plain strings; the OccurrenceDuration getter turns them back into
			// TimeSpans through Utilities.ParseTimeSpan, so each entry must be a form that parser
			// accepts.
			cboOccurrenceDuration.Items.Add( "0 minutes" );
			cboOccurrenceDuration.Items.Add( "5 minutes" );
			cboOccurrenceDuration.Items.Add( "10 minutes" );
			cboOccurrenceDuration.Items.Add( "15 minutes" );
			cboOccurrenceDuration.Items.Add( "30 minutes" );
			cboOccurrenceDuration.Items.Add( "1 hour" );
			cboOccurrenceDuration.Items.Add( "2 hours" );
			cboOccurrenceDuration.Items.Add( "3 hours" );
			cboOccurrenceDuration.Items.Add( "4 hours" );
			cboOccurrenceDuration.Items.Add( "5 hours" );
			cboOccurrenceDuration.Items.Add( "6 hours" );
			cboOccurrenceDuration.Items.Add( "7 hours" );
			cboOccurrenceDuration.Items.Add( "8 hours" );
			cboOccurrenceDuration.Items.Add( "9 hours" );
			cboOccurrenceDuration.Items.Add( "10 hours" );
			cboOccurrenceDuration.Items.Add( "11 hours" );
			cboOccurrenceDuration.Items.Add( ".5 days" );
			cboOccurrenceDuration.Items.Add( "18 hours" );
			cboOccurrenceDuration.Items.Add( "1 day" );
			cboOccurrenceDuration.Items.Add( "2 days" );
			cboOccurrenceDuration.Items.Add( "3 days" );
			cboOccurrenceDuration.Items.Add( "4 days" );
			cboOccurrenceDuration.Items.Add( "1 week" );
			cboOccurrenceDuration.Items.Add( "2 weeks" );
		}

		private void PopulateOptionSets()
		{
			// Replaces the designer's string items with typed enum DataValues, which the property
			// getters unbox.
			this.optPatternFrequency.Items.Clear();
			this.optPatternFrequency.Items.Add( RecurrencePatternFrequency.Daily, "&Daily" );
			this.optPatternFrequency.Items.Add( RecurrencePatternFrequency.Weekly, "&Weekly" );
			this.optPatternFrequency.Items.Add( RecurrencePatternFrequency.Monthly, "&Monthly" );
			this.optPatternFrequency.Items.Add( RecurrencePatternFrequency.Yearly, "&Yearly" );

			this.optRangeLimit.Items.Clear();
            // "No end date" is offered only when allowed, leaving two items in the other case.
            if (this.allowNoEndDate) this.optRangeLimit.Items.Add(RecurrenceRangeLimit.NoEndDate, "N&o end date");
			this.optRangeLimit.Items.Add( RecurrenceRangeLimit.RangeMaxOccurrences, "End a&fter:" );
			this.optRangeLimit.Items.Add( RecurrenceRangeLimit.RangeEndDate, "End &by:" );
            
			this.optPatternDaysOfWeek_Daily.Items.Clear();
			this.optPatternDaysOfWeek_Daily.Items.Add( RecurrencePatternDaysOfWeek.AllDaysOfWeek, "E&very" );
			this.optPatternDaysOfWeek_Daily.Items.Add( RecurrencePatternDaysOfWeek.Weekday, "Every wee&kday" );

			this.optPatternType_Monthly.Items.Clear();
			this.optPatternType_Monthly.Items.Add( RecurrencePatternType.Explicit, "D&ay" );
			this.optPatternType_Monthly.Items.Add( RecurrencePatternType.Calculated, "Th&e" );

			this.optPatternType_Yearly.Items.Clear();
			this.optPatternType_Yearly.Items.Add( RecurrencePatternType.Explicit, "E&very" );
			this.optPatternType_Yearly.Items.Add( RecurrencePatternType.Calculated, "Th&e" );
		}

		// This method resets the PatternFrequency properties to defaults when
		// the PatternFrequency attribute changes (e.g. changes from Weekly to Monthly).
		//
		private void ResetRecurrencePatternValues( RecurrencePatternFrequency patternFrequency )
		{
			// Each frequency's fields are derived from the range start date. For example, with a
			// start of 14 March, Monthly gets day 14 and interval 1, and Yearly gets month 3 and
			// day 14. The setters raise TextChanged handlers that can flip option sets, and
			// suspendUpdate keeps those chains from committing.
			try
			{
				// Suspend all the properties from updating the dialog's controls
				//
				this.suspendUpdate = true;

				// Reset Recurrence Pattern for each specific PatternFrequency
				//
				switch( patternFrequency )
				{
					case RecurrencePatternFrequency.Daily:
					case RecurrencePatternFrequency.Weekly:
						// Daily and Weekly share interval 1; Daily takes every day, and Weekly
						// takes the day computed from the start date's day of week.
						this.PatternInterval = defaultPatternInterval;
						this.PatternDaysOfWeek = ( patternFrequency == RecurrencePatternFrequency.Daily ?
													RecurrencePatternDaysOfWeek.AllDaysOfWeek :
													Utilities.GetRecurrencePatternDaysOfWeekFromDayOfWeek( this.RangeStartDate.DayOfWeek ) );
						break;
					case RecurrencePatternFrequency.Monthly:
					case RecurrencePatternFrequency.Yearly:
						// Monthly has an interval while Yearly has a month instead, matching what
						// UpdateRecurrence reads for each.
						if( patternFrequency == RecurrencePatternFrequency.Monthly )						
							this.PatternInterval = defaultPatternInterval;
						else
							this.PatternMonthOfYear = this.RangeStartDate.Month;
							
						// The Explicit row's day number comes from the start date.
						this.PatternDayOfMonth = this.RangeStartDate.Day;
							
						// Set common properties of Monthly and Yearly to defaults
						//
						this.PatternOccurrenceOfDayInMonth = Utilities.GetOccurrenceOfDayInMonth( this.RangeStartDate );
						// The Calculated row is also filled in from the start date, so switching
						// rows later shows values that make sense.
						this.PatternDaysOfWeek = Utilities.GetRecurrencePatternDaysOfWeekFromDayOfWeek( this.RangeStartDate.DayOfWeek );
						// Set last, after both rows are filled, so the Explicit row is active when
						// the panel is shown.
						this.PatternType = RecurrencePatternType.Explicit;
						break;
				}
			}
			finally
			{
				// Set the suspend property back to false
				//
				this.suspendUpdate = false;
			}
		}

		// This method updates the RangeEndDate upon change of the
		// PatternType or RangeStartDate
		//
		private void UpdateRangeEndDate()
		{
			// Update Range End Date
			if( !this.isInitializing && ( false == this.suspendUpdate ) )
				this.RangeEndDate = this.appointmentRecurrence.RangeEndDate;
		}

		private void UpdateOccurrenceDuration()
		{
			try
			{
				// Parse the Occurrence End Time and Date from the combo
				//
				int tsDays = (int)this.OccurrenceDuration.TotalDays;
				TimeSpan tsStartEnd = this.StartTimeEndTimeDelta;
				// The whole days of the current duration are kept and the minutes between the
				// start and end combos are added. For example, a 2-day duration with 09:00 to
				// 10:00 gives 2×1440+60 = 2941 minutes.
				TimeSpan tsDelta = new TimeSpan( 0, tsDays * 1440 + (int)tsStartEnd.TotalMinutes, 0 );
				// An end earlier than the start wraps past midnight. For example, 22:00 to 01:00
				// gives −1260 minutes, and adding 1440 makes 180 minutes, or 3 hours.
				if( tsDelta.TotalMinutes < 0 )
					tsDelta = new TimeSpan( 0, (int)( 1440.0 + tsDelta.TotalMinutes), 0 );

				// Set the Duration
				this.OccurrenceDuration = tsDelta;
				this.appointmentRecurrence.OccurrenceDuration = this.OccurrenceDuration;
			}
			catch
			{
				// ignore bad parsing of data
			}
		}
		private void UpdateEndTime()
		{
			// Rebuilds the end list anchored at the new start and re-shows start plus duration.
			// For example, with start 09:00 and duration 1:30, the end combo reads 10:30, so the
			// user keeps the same length without choosing again.
			try
			{
				// Temporarily store OccurrenceStartTime
				//
				DateTime startTime = DateTime.Parse( this.cboOccurrenceStartTime.Text );

				// Update the EndTime combo box
				//
				this.PopulateEndTimeCombo( startTime );

				// Update the End Time text value so that the User
				// doesn't have to re-select the End Time
				//
				this.cboEndTime.Text = startTime.Add( this.OccurrenceDuration ).ToString( Utilities.TimeFormatString );
			}
			catch
			{
				// ignore bad parsing of data
			}
		}

		/// <summary>
		/// End time minus start time, both parsed as times on the same day, so an end before the
		/// start gives a negative span for UpdateOccurrenceDuration to wrap. Any parse failure
		/// returns zero.
		/// </summary>
		private TimeSpan StartTimeEndTimeDelta
		{
			get
			{
				try
				{
					// Parse the Occurrence End Time and Date from the combo
					//
					DateTime startTime = DateTime.Parse( this.cboOccurrenceStartTime.Text );
					string endTimeString = this.cboEndTime.Text;
					// Removes the duration suffix added by PopulateEndTimeCombo before parsing.
					int pos = endTimeString.IndexOf( " (" );
					if( 0 <= pos )
						endTimeString = endTimeString.Substring( 0, pos );

					DateTime endTime = DateTime.Parse( endTimeString );
					// For example, 09:00 and 10:30 give 1:30.
					return endTime.Subtract( startTime );
				}
				catch
				{
					// ignore bad parsing of data
					return TimeSpan.Zero;
				}				
			}
		}

		private void UpdateRecurrence()
		{
			// Does nothing during construction, so the working copy keeps the caller's values
			// until the user acts.
			if( isInitializing || null == this.appointmentRecurrence )
				return;

			try
			{
				AppointmentRecurrence recurrencePattern = this.appointmentRecurrence;

				bool isMonthly = ( RecurrencePatternFrequency.Monthly == this.PatternFrequency );
				bool isYearly = ( RecurrencePatternFrequency.Yearly == this.PatternFrequency );

				// The pattern fields are copied in a fixed order; the first getter that throws
				// ends the copy, and the catch leaves earlier assignments in place.
				recurrencePattern.PatternDaysOfWeek = this.PatternDaysOfWeek;
				recurrencePattern.PatternFrequency = this.PatternFrequency;
				recurrencePattern.OccurrenceStartTime = this.OccurrenceStartTime;
				recurrencePattern.OccurrenceDuration = this.OccurrenceDuration;
                
				// Day of month, occurrence and pattern type exist only for Monthly and Yearly, so
				// other frequencies leave those properties of the working copy alone.
				if( isMonthly || isYearly )
				{
					recurrencePattern.PatternDayOfMonth = this.PatternDayOfMonth;
					recurrencePattern.PatternOccurrenceOfDayInMonth = this.PatternOccurrenceOfDayInMonth;
					recurrencePattern.PatternType = this.PatternType;
				}
				// Yearly has no interval box, so it stores the month instead; reading
				// PatternInterval for Yearly would throw.
				if( !isYearly )
					recurrencePattern.PatternInterval = this.PatternInterval;
				else
					recurrencePattern.PatternMonthOfYear = this.PatternMonthOfYear;

				// Range fields are copied for every frequency.
				recurrencePattern.RangeEndDate = this.RangeEndDate;
				recurrencePattern.RangeLimit = this.RangeLimit;
				recurrencePattern.RangeMaxOccurrences = this.RangeMaxOccurrences;
				recurrencePattern.RangeStartDate = this.RangeStartDate;
			}
			catch
			{
				// ignore bad parsing of data
			}
		}
		
		// Verify that the current OccurrenceDuration doesn't exceed the pattern limit
		private void VerifyCurrentDuration()
		{
			// Caps the duration at the nominal length of one period of the current frequency: 1,
			// 7, 30 or 365 days.
			TimeSpan duration = this.OccurrenceDuration;
			double limit = 0;
            
			switch( this.PatternFrequency )
			{
				case RecurrencePatternFrequency.Daily:
					limit = 1;
					break;
				case RecurrencePatternFrequency.Weekly:
					limit = 7;
					break;
				case RecurrencePatternFrequency.Monthly:
					limit = 30;
					break;
				case RecurrencePatternFrequency.Yearly:
					limit = 365;
					break;
			}

			// Only a duration strictly over the limit is cut back, to whole days; for example, a
			// 2-week duration on Weekly becomes 7 days. Only the combo changes, not the working
			// copy.
			if( duration.TotalDays > limit )
				this.OccurrenceDuration = new TimeSpan((int)limit, 0, 0, 0);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Handlers are removed before components are disposed, so no handler runs against
				// half-disposed controls.
				HookDialogControlEvents( true );
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion // METHODS

		#region EVENT HANDLERS

		private void DropDownList_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if( this.suspendEventHandling )
				return;

			UltraComboEditor cbo = sender as UltraComboEditor;
			if( null != cbo )
			{
                // Choosing from a combo selects the row it belongs to. The monthly occurrence and
                // day combos select Calculated, the yearly explicit month combo selects Explicit,
                // and the other yearly combos select Calculated; each change raises
                // OptionSet_ValueChanged if the value actually changes.
                if( (cbo == cboOccurrenceOfDayInMonthMonthly ) || ( cbo == cboDayOfWeekMonthly ) )
					optPatternType_Monthly.Value = RecurrencePatternType.Calculated;
                else if( cbo == cboMonthOfYearExplicitYearly )
					optPatternType_Yearly.Value = RecurrencePatternType.Explicit;
                else if( ( cbo == cboOccurrenceOfDayInMonthYearly ) ||
						( cbo == cboDayOfWeekYearly ) ||
						( cbo == cboMonthOfYearCalculatedYearly ) )
					optPatternType_Yearly.Value = RecurrencePatternType.Calculated;
			}
		}

		private void TextBasedControl_TextChanged(object sender, EventArgs e)
		{
			if( this.suspendEventHandling )
				return;

			UltraTextEditor txt = sender as UltraTextEditor;
			UltraCalendarCombo dtp = sender as UltraCalendarCombo;
			// Typing in a box selects the option row it belongs to; the weekly interval box and
			// the start date picker instead refresh the range end date.
			if( null != txt )
			{
				// Force a re-update and rehook off of the selected item
				//
				if( txt == this.txtPatternIntervalDaily )
					this.optPatternDaysOfWeek_Daily.Value = RecurrencePatternDaysOfWeek.AllDaysOfWeek;
                else if( txt == this.txtPatternIntervalWeekly )
					UpdateRangeEndDate();
                else if( ( txt == this.txtPatternDayOfMonthMonthly ) ||
						( txt == this.txtPatternIntervalExplicitMonthly ) )
					optPatternType_Monthly.Value = RecurrencePatternType.Explicit;
                else if( txt == this.txtPatternIntervalCalculatedMonthly )
					optPatternType_Monthly.Value = RecurrencePatternType.Calculated;
                else if( txt == txtPatternDayOfMonthYearly )
					optPatternType_Yearly.Value = RecurrencePatternType.Explicit;
				else if( txt == this.txtRangeMaxOccurrences )
					this.optRangeLimit.Value = RecurrenceRangeLimit.RangeMaxOccurrences;
			}
			else if( null != dtp )
			{
				// Force a re-update of the RangeEndDate based upon a new RangeStartDate
				//
				if( dtp == this.dtpRangeStartDate )
					UpdateRangeEndDate();
				else if( dtp == this.dtpRangeEndDate )
				{
					// If we have focus inside the embedded editcontrol, switch the OptionSet
					// to accomodate changing the range type.
					//
					if( dtp.Controls.Count > 0 )
						if( base.ActiveControl == dtp.Controls[0] )
							this.optRangeLimit.Value = RecurrenceRangeLimit.RangeEndDate;
				}
			}
		}
		/// <summary>
		/// Every check editor in the form is a weekday box, so each tick commits PatternDaysOfWeek,
		/// which includes the duration check against the chosen days.
		/// </summary>
		private void CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if( this.suspendEventHandling )
				return;

			this.OnValueChangeCommitted( sender as Control, PropertyIds.PatternDaysOfWeek );
		}

		private void OptionSet_ValueChanged(object sender, EventArgs e)
		{
			if( this.suspendEventHandling )
				return;

			UltraOptionSet option = sender as UltraOptionSet;
			// During initial fill, only the frequency option set gets through, so its panel is
			// shown while the other option sets stay as filled.
			if( suspendOptionButtonHandling && option != optPatternFrequency)
				return;

			PropertyIds property = default(PropertyIds);
			// Each branch applies its side effects first and then names the property to commit.
			if( optPatternFrequency == option )
			{
				// Switches and resets the panel before the commit below stores the new frequency.
				this.PatternFrequencyOptionSet_ValueChanged( option );
				property = PropertyIds.PatternFrequency;
			}
            else if( optRangeLimit == option )
			{
				// Switching to "No end date" resets the occurrence count before the limit is
				// committed.
				this.RangeOptionSet_ValueChanged( option );
				property = PropertyIds.RangeLimit;
			}
            else if( optPatternDaysOfWeek_Daily == option )
			{
				// Every weekday
				if( (RecurrencePatternDaysOfWeek)optPatternDaysOfWeek_Daily.Value == 
					RecurrencePatternDaysOfWeek.Weekday )
					this.PatternInterval = defaultPatternInterval;
				property = PropertyIds.PatternDaysOfWeek;
			}
            else if( ( option == optPatternType_Monthly ) ||
					( option == optPatternType_Yearly ) )
			{
				// Reset PatternInterval and dependent properites
				//				
				if( option == optPatternType_Monthly )
					PatternInterval = defaultPatternInterval;
				else
					PatternMonthOfYear = this.RangeStartDate.Month;
				// The pattern fields for the new row are re-derived from the range start date, the
				// same way ResetRecurrencePatternValues does.
				PatternDayOfMonth = this.RangeStartDate.Day;
				PatternOccurrenceOfDayInMonth = Utilities.GetOccurrenceOfDayInMonth( this.RangeStartDate );
				PatternDaysOfWeek = Utilities.GetRecurrencePatternDaysOfWeekFromDayOfWeek( this.RangeStartDate.DayOfWeek );
				property = PropertyIds.PatternType;
			}
			else
				Debug.Assert( false, "Finish this" );

			// A null Value, which occurs when no item is selected, skips the commit.
			if( null != option && null != option.Value )
				OnValueChangeCommitted( option, property );
		}

		private void RangeOptionSet_ValueChanged( UltraOptionSet option )
		{
			if( this.suspendEventHandling )
				return;

			// The type test also skips the designer's string DataValues, should any remain.
			if( option != null && option.Value is RecurrenceRangeLimit )
			{
				// Reset the maximum number of occurrences
				//
				if( (RecurrenceRangeLimit)option.Value == RecurrenceRangeLimit.NoEndDate )
				{
					try
					{
						// Setting the count changes the text box, and TextBasedControl_TextChanged
						// would then switch the option set to RangeMaxOccurrences. Suspending
						// event handling keeps "No end date" selected.
						this.suspendEventHandling = true;
						this.RangeMaxOccurrences = defaultRangeMaxOccurrences;
					}
					finally
					{
						this.suspendEventHandling = false;
					}
				}
			}
		}

		private void PatternFrequencyOptionSet_ValueChanged( UltraOptionSet option )
		{
			if( this.suspendEventHandling )
				return;

			// The type test skips null and the designer's string values.
			if( option != null && option.Value is RecurrencePatternFrequency )
			{
				// All four panels are hidden before one is chosen, so only one can be visible.
				HideAllPanels();
				Panel panel = null;
				// Enable the proper panel
				if( (RecurrencePatternFrequency)option.Value == RecurrencePatternFrequency.Daily )
					panel = this.pnlDaily;
                else if( (RecurrencePatternFrequency)option.Value == RecurrencePatternFrequency.Weekly )
					panel = this.pnlWeekly;
                else if( (RecurrencePatternFrequency)option.Value == RecurrencePatternFrequency.Monthly )
					panel = this.pnlMonthly;
                else if( (RecurrencePatternFrequency)option.Value == RecurrencePatternFrequency.Yearly )
					panel = this.pnlYearly;

				// Null only when Value is a frequency outside the four handled here.
				if( null != panel )
				{
					// These minipanels are reused per PatternFrequency, so we must
					// reset the Parent, Location/Size, and TabIndex to ensure
					// proper transitions between PatternFrequencies.
					//
					panel.Location = PanelLocation;
					panel.Size = PanelSize;
					panel.Parent = fraRecurrencePattern;
					// The panel is placed right after the frequency option set in tab order, so
					// Tab moves from frequency into the panel's fields.
					panel.TabIndex = option.TabIndex + 1;

					// Reset PatternInterval and dependent properites
					//
					this.ResetRecurrencePatternValues( this.PatternFrequency );
					// The duration is capped before the full copy, so an over-long duration is not
					// stored with the new frequency.
					VerifyCurrentDuration();
					// The whole dialog state is pushed into the working copy here, because a
					// frequency change touches many properties at once.
					UpdateRecurrence();
					// The picker is refreshed last, from the working copy's RangeEndDate.
					UpdateRangeEndDate();

					// Show the proper panel
					panel.Visible = true;
				}
			}
		}

		private void OccurrenceTimeComboBox_ItemChanged(object sender, EventArgs e)
		{
			// Ignored during construction, when the combos are filled programmatically.
			if( this.suspendEventHandling || this.isInitializing )
				return;

			// BeginInvoke the update because the SelectionChangeCommitted is raised
			// before the ValueListItem.DisplayText has actually been updated
            if (sender == this.cboEndTime) {
                // cboEndTime's change is deferred so it runs after the combo has finished updating
                // its selection.
                BeginInvoke(new afterSelection_cboEndTime(this.OnAfterEndTimeSelected));
            }
			// Update the text display by handle
            else  if (sender == this.cboOccurrenceDuration || sender == this.cboOccurrenceStartTime)
                this.UpdateEndTime();
					
		
		}

        /// <summary>
        /// A parameterless delegate so BeginInvoke can call OnAfterEndTimeSelected.
        /// </summary>
        private delegate void afterSelection_cboEndTime();

		private void OnAfterEndTimeSelected()
		{
			UltraComboEditor cboBox = this.cboEndTime;
			// Runs only when a list entry is selected; typed text is handled on Leave.
			if ( cboBox.SelectedIndex != -1 )
			{
				string newText = cboBox.SelectedItem.DisplayText;
				// The text must equal the selected entry's display text, which shows the selection
				// has reached the edit portion.
				if ( newText == cboBox.Text )
				{
					// When we substring, we want to be sure that we do 
					// this after a data item is selected from the combo
					int iPos = newText.IndexOf(" (");
					if ( iPos >= 0 )
						newText = newText.Substring(0, iPos);

					// Only the time remains in the box, which StartTimeEndTimeDelta can parse
					// directly.
					cboBox.Text = newText;

					// Update the Duration
					this.UpdateOccurrenceDuration();
				}
			}
		}
		

		private void OnLeaveDialogControl( object sender, EventArgs e )
		{
			if( this.suspendEventHandling )
				return;

			// Maps the control losing focus to the property it edits. The end time combo maps to
			// OccurrenceDuration because only the duration is stored; option sets commit through
			// ValueChanged instead of Leave.
			if( sender == cboOccurrenceDuration )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.OccurrenceDuration );
			else if ( sender == cboOccurrenceStartTime )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.OccurrenceStartTime );
			else if( sender == cboEndTime )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.OccurrenceDuration );

			else if( ( sender == txtPatternDayOfMonthMonthly ) || ( sender == txtPatternDayOfMonthYearly ) )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.PatternDayOfMonth );
			else if( ( sender == cboDayOfWeekMonthly ) || ( sender == cboDayOfWeekYearly ) )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.PatternDaysOfWeek );
			else if( ( sender == txtPatternIntervalDaily ) || ( sender == txtPatternIntervalWeekly ) ||
					( sender == txtPatternIntervalExplicitMonthly ) || ( sender == this.txtPatternIntervalCalculatedMonthly ) )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.PatternInterval );
			else if( ( sender == cboMonthOfYearExplicitYearly ) || ( sender == cboMonthOfYearCalculatedYearly ) )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.PatternMonthOfYear );
			else if( ( sender == this.cboOccurrenceOfDayInMonthMonthly ) || ( sender == this.cboOccurrenceOfDayInMonthYearly ) )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.PatternOccurrenceOfDayInMonth );

			else if( sender == this.dtpRangeEndDate )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.RangeEndDate );
			else if( sender == this.txtRangeMaxOccurrences )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.RangeMaxOccurrences );
			else if( sender == this.dtpRangeStartDate )
				this.OnValueChangeCommitted( sender as Control, PropertyIds.RangeStartDate );
		}

		/// <summary>
		/// Validates and commits one property from the controls into the working copy. Any
		/// exception shows a message, marks the contents invalid and returns focus to the offending
		/// control. Skipped during construction and pattern resets.
		/// </summary>
		private void OnValueChangeCommitted( Control sender, PropertyIds recurrencePropId )
		{
			if( null == sender )
				return;

			// These will be NULL during init
			if( false == this.suspendUpdate && false == this.isInitializing )
			{
				// Reset the validation flag
				//
				this.contentsAreValid = true;
				// Decides which message the catch shows: the specific duration text when the
				// duration check failed, otherwise the generic invalid-pattern text.
				bool newDurationIsValid = true;

				try
				{
					// Update the Recurrence Pattern
					//
					// If the combos were changed, update the associated source values
					// before updating the AppointmentRecurrence
					//
					if( sender == this.cboOccurrenceStartTime ||
						sender == this.cboOccurrenceDuration ||
                        sender == this.cboEndTime )
					{
						// The time combos first refresh their related controls, then the switch
						// below runs for the property id passed in.
						if( sender == this.cboOccurrenceStartTime )
						{
							// Currrent Start Time has changed, compute End Times
							//
							this.UpdateEndTime();

							// Stored at once because the switch below has no case for
							// OccurrenceStartTime.
							this.appointmentRecurrence.OccurrenceStartTime = this.OccurrenceStartTime;
						}
						else if( sender == this.cboOccurrenceDuration )
						{
							// Verify the Duration doesn't exceed the frequency limits
							// Will throw exception if validation fails
							TimeSpan shortestDurationFromDow = 
								Utilities.GetShortestDurationFromDaysOfWeek( this.PatternDaysOfWeek );
							// The new duration must not exceed the shortest gap that
							// Utilities.GetShortestDurationFromDaysOfWeek reports for the current
							// days.
							TimeSpan duration = this.OccurrenceDuration;
							// An equal length passes; only a longer duration fails.
							if( shortestDurationFromDow.TotalMinutes < duration.TotalMinutes )
							{
								newDurationIsValid = false;
								throw new Exception(
									RecurrenceDialog_Error_DurationCannotExceedFrequency );
							}

							// Current Duration has changed, compute new end time
							//
							DateTime startTime = this.OccurrenceStartTime;
							// The end list is rebuilt because its layout depends on whether the
							// duration is under one day.
							this.PopulateEndTimeCombo( startTime );
							this.cboEndTime.Text = startTime.Add( duration ).ToString( Utilities.TimeFormatString );
						}
						else if( sender == this.cboEndTime )
						{
							this.UpdateOccurrenceDuration();
						}
					}

					// Update the appointment recurrence settings canonically
					//
					switch( recurrencePropId )
					{
						case PropertyIds.PatternDayOfMonth:
							// Days 29 to 31 warn that some months are shorter; a larger number
							// gets no warning here and is stored as typed.
							if( this.PatternDayOfMonth > 28 && this.PatternDayOfMonth < 32 )
							{
								// Display a warning if the monthy pattern has a date between 29 - 31, that does not 
								// exist for all months
								//
								patternDayOfMonthWarningDisplayed = true;
								System.Windows.Forms.MessageBox.Show( 
									RecurrenceDialog_Warning_PatternDayOfMonthExceeds28,
									RecurrenceDialog_MessageBox_Caption, 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning
								);
							}

							// Update the underlying AppointmentRecurrence
							this.appointmentRecurrence.PatternDayOfMonth = this.PatternDayOfMonth;
							break;
						// A change in days can shorten the gap between occurrences, so the same
						// duration check runs again here.
						case PropertyIds.PatternDaysOfWeek:
							// Verify the Duration doesn't exceed the frequency limits
							// Will throw exception if validation fails
							if( Utilities.GetShortestDurationFromDaysOfWeek( this.PatternDaysOfWeek ).TotalMinutes
								< this.OccurrenceDuration.TotalMinutes )
							{
								newDurationIsValid = false;
								throw new Exception(
									RecurrenceDialog_Error_DurationCannotExceedFrequency );
							}
							this.appointmentRecurrence.PatternDaysOfWeek = this.PatternDaysOfWeek;
							break;
						// For each remaining id, the control value is copied straight into the
						// matching property of the working copy.
						case PropertyIds.PatternFrequency:
							this.appointmentRecurrence.PatternFrequency = this.PatternFrequency;
							break;
						case PropertyIds.PatternInterval:
							this.appointmentRecurrence.PatternInterval = this.PatternInterval;
							break;
						case PropertyIds.PatternMonthOfYear:
							this.appointmentRecurrence.PatternMonthOfYear = this.PatternMonthOfYear;
							break;
						case PropertyIds.PatternOccurrenceOfDayInMonth:
							this.appointmentRecurrence.PatternOccurrenceOfDayInMonth =	this.PatternOccurrenceOfDayInMonth;
							break;
						case PropertyIds.PatternType:
							this.appointmentRecurrence.PatternType = this.PatternType;
							break;
						case PropertyIds.RangeEndDate:
							this.appointmentRecurrence.RangeEndDate = this.RangeEndDate;
							break;
						case PropertyIds.RangeLimit:
							this.appointmentRecurrence.RangeLimit = this.RangeLimit;
							break;
						case PropertyIds.RangeMaxOccurrences:
							this.appointmentRecurrence.RangeMaxOccurrences = this.RangeMaxOccurrences;
							break;
						case PropertyIds.RangeStartDate:
							this.appointmentRecurrence.RangeStartDate = this.RangeStartDate;
							break;
					}
					// After any commit other than the end date itself, the picker is reloaded from
					// the working copy's RangeEndDate.
					if( PropertyIds.RangeEndDate != recurrencePropId )
					{
						// Just always update the RangeEndDate so we don't any
						// out of range exceptions
						UpdateRangeEndDate();
					}
				}
				catch( Exception ex )
				{
					// The cleared flag stops cmdOk_Click from closing until a later commit
					// succeeds.
					this.contentsAreValid = false;
					string errorMsg = newDurationIsValid ? 
						RecurrenceDialog_Error_RecurrencePatterIsInvalid
						: ex.Message;
					System.Windows.Forms.MessageBox.Show(
						errorMsg,
						RecurrenceDialog_MessageBox_Caption, 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning
					);
					// Focus goes back to the failing control with its text selected, so the user
					// can retype it.
					sender.Select();
					UltraTextEditor txt = sender as UltraTextEditor;
					UltraComboEditor combo = sender as UltraComboEditor;
					if( txt != null )
					{
						txt.SelectAll();
					}
                    else if( combo != null )
					{
						// We need to check if we have editable combo, otherwise selecting text can throw an exception.
						if( combo.DropDownStyle == DropDownStyle.DropDown )
							combo.SelectAll();
					}
				}
			}
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// result is left at Cancel and the forced-change flag is dropped, so ContentsChanged
			// reflects only real edits.
			this.forceContentsChanged = false;
            base.Close();
		}

		private void cmdRemoveRecurrence_Click(object sender, System.EventArgs e)
		{
			// The Recurrence getter returns null for this result; the caller acts on the result.
			result = RecurrenceDialogResult.RemoveRecurrence;
            base.Close();
		}

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// If the focus is currently inside a control, run its leave handling
			// to force a validation
			//
			if( this.ActiveControl != null )
			{
				// Runs the Leave commit for the focused control, because closing from the tool
				// strip may not raise Leave first.
				OnLeaveDialogControl( this.ActiveControl, new EventArgs() );
				// A failed commit keeps the dialog open, with the message already shown.
				if( false == this.contentsAreValid )
					return;
			}

			// Otherwise...
			result = RecurrenceDialogResult.OK;

			// Repeats the short-month warning if the day-field commit never showed it, for example
			// when the value came from the recurrence passed in.
			if( this.PatternDayOfMonth > 28 && false == this.patternDayOfMonthWarningDisplayed )
			{
				System.Windows.Forms.MessageBox.Show( 
					RecurrenceDialog_Warning_PatternDayOfMonthExceeds28,
					RecurrenceDialog_MessageBox_Caption, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning
				);
			}
			
			bool exit = true;
			// Compares the snapshot with the working copy as commits left it; the full re-read
			// from the controls happens later, in the Recurrence getter.
			if( this.hasVariances && !Utilities.AreRecurrencesEqual( this.initialAppointmentRecurrence, this.appointmentRecurrence ) )
			{
				DialogResult promptResult = MessageBox.Show( 
					RecurrenceDialog_Prompt_OkToRemoveVariances,
					RecurrenceDialog_MessageBox_Caption, 
					MessageBoxButtons.OKCancel, 
					MessageBoxIcon.Warning
				);

				// Declining leaves the dialog open with result back at Cancel; pressing OK again
				// sets OK anew.
				if( promptResult == DialogResult.Cancel )
				{
					result = RecurrenceDialogResult.Cancel;
					exit = false;
				}
			}
			
			// Only a confirmed or prompt-free OK closes the dialog.
			if( exit )
                base.Close();
		}

		#endregion		// EVENT HANDLERS

		#region PreciseWinFormsDesignerSupportCodeDONOTMODIFY

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecurrenceDialog2003));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            this.fraAppointmentTime = new System.Windows.Forms.GroupBox();
            this.cboOccurrenceDuration = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblOccurrenceDuration = new Infragistics.Win.Misc.UltraLabel();
            this.cboEndTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.cboOccurrenceStartTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblOccurrenceStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.fraRecurrencePattern = new System.Windows.Forms.GroupBox();
            this.optPatternFrequency = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblSepDark = new Infragistics.Win.Misc.UltraLabel();
            this.lblSepLight = new Infragistics.Win.Misc.UltraLabel();
            this.fraRecurrenceRange = new System.Windows.Forms.GroupBox();
            this.dtpRangeEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblRangeMaxOccurrences = new Infragistics.Win.Misc.UltraLabel();
            this.txtRangeMaxOccurrences = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpRangeStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblRangeStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.optRangeLimit = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.pnlWeekly = new System.Windows.Forms.Panel();
            this.chkSaturday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFriday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkThursday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkWednesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkTuesday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMonday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSunday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblPatternInterval2Weekly = new Infragistics.Win.Misc.UltraLabel();
            this.txtPatternIntervalWeekly = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPatternInterval1_Weekly = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMonthly = new System.Windows.Forms.Panel();
            this.lblPatternInterval4Monthly = new Infragistics.Win.Misc.UltraLabel();
            this.txtPatternIntervalCalculatedMonthly = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPatternInterval3Monthly = new Infragistics.Win.Misc.UltraLabel();
            this.cboDayOfWeekMonthly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboOccurrenceOfDayInMonthMonthly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtPatternIntervalExplicitMonthly = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPatternInterval2Monthly = new Infragistics.Win.Misc.UltraLabel();
            this.lblPatternInterval1Monthly = new Infragistics.Win.Misc.UltraLabel();
            this.txtPatternDayOfMonthMonthly = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.optPatternType_Monthly = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.pnlDaily = new System.Windows.Forms.Panel();
            this.lblPatternIntervalDaily = new Infragistics.Win.Misc.UltraLabel();
            this.txtPatternIntervalDaily = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.optPatternDaysOfWeek_Daily = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.pnlYearly = new System.Windows.Forms.Panel();
            this.cboMonthOfYearCalculatedYearly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCalculatedYearly = new Infragistics.Win.Misc.UltraLabel();
            this.cboDayOfWeekYearly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboOccurrenceOfDayInMonthYearly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtPatternDayOfMonthYearly = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboMonthOfYearExplicitYearly = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.optPatternType_Yearly = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bBorrarRecurrencia = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.fraAppointmentTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOccurrenceDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOccurrenceStartTime)).BeginInit();
            this.fraRecurrencePattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optPatternFrequency)).BeginInit();
            this.fraRecurrenceRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRangeEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRangeMaxOccurrences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRangeStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRangeLimit)).BeginInit();
            this.pnlWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternIntervalWeekly)).BeginInit();
            this.pnlMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternIntervalCalculatedMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayOfWeekMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOccurrenceOfDayInMonthMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternIntervalExplicitMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternDayOfMonthMonthly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPatternType_Monthly)).BeginInit();
            this.pnlDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternIntervalDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPatternDaysOfWeek_Daily)).BeginInit();
            this.pnlYearly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthOfYearCalculatedYearly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayOfWeekYearly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOccurrenceOfDayInMonthYearly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternDayOfMonthYearly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthOfYearExplicitYearly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPatternType_Yearly)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.pnlDaily);
            this.gradientPanel1.Controls.Add(this.pnlYearly);
            this.gradientPanel1.Controls.Add(this.pnlMonthly);
            this.gradientPanel1.Controls.Add(this.pnlWeekly);
            this.gradientPanel1.Controls.Add(this.fraAppointmentTime);
            this.gradientPanel1.Controls.Add(this.fraRecurrenceRange);
            this.gradientPanel1.Controls.Add(this.fraRecurrencePattern);
            this.gradientPanel1.Size = new System.Drawing.Size(856, 520);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.fraRecurrencePattern, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.fraRecurrenceRange, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.fraAppointmentTime, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pnlWeekly, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pnlMonthly, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pnlYearly, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.pnlDaily, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(856, 33);
            this.lblTitulo.Text = "Evento recurrente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(856, 520);
            // 
            // fraAppointmentTime
            // 
            this.fraAppointmentTime.Controls.Add(this.cboOccurrenceDuration);
            this.fraAppointmentTime.Controls.Add(this.lblOccurrenceDuration);
            this.fraAppointmentTime.Controls.Add(this.cboEndTime);
            this.fraAppointmentTime.Controls.Add(this.lblEndTime);
            this.fraAppointmentTime.Controls.Add(this.cboOccurrenceStartTime);
            this.fraAppointmentTime.Controls.Add(this.lblOccurrenceStartTime);
            this.fraAppointmentTime.Location = new System.Drawing.Point(12, 39);
            this.fraAppointmentTime.Name = "fraAppointmentTime";
            this.fraAppointmentTime.Size = new System.Drawing.Size(438, 48);
            this.fraAppointmentTime.TabIndex = 0;
            this.fraAppointmentTime.TabStop = false;
            this.fraAppointmentTime.Text = "Hora del evento";
            // 
            // cboOccurrenceDuration
            // 
            this.cboOccurrenceDuration.Location = new System.Drawing.Point(336, 16);
            this.cboOccurrenceDuration.MaxDropDownItems = 7;
            this.cboOccurrenceDuration.Name = "cboOccurrenceDuration";
            this.cboOccurrenceDuration.Size = new System.Drawing.Size(92, 22);
            this.cboOccurrenceDuration.TabIndex = 5;
            // 
            // lblOccurrenceDuration
            // 
            this.lblOccurrenceDuration.AutoSize = true;
            this.lblOccurrenceDuration.Location = new System.Drawing.Point(281, 20);
            this.lblOccurrenceDuration.Name = "lblOccurrenceDuration";
            this.lblOccurrenceDuration.Size = new System.Drawing.Size(52, 15);
            this.lblOccurrenceDuration.TabIndex = 4;
            this.lblOccurrenceDuration.Text = "Duración:";
            this.lblOccurrenceDuration.Click += new System.EventHandler(this.lblOccurrenceDuration_Click);
            // 
            // cboEndTime
            // 
            this.cboEndTime.DropDownListWidth = 150;
            this.cboEndTime.Location = new System.Drawing.Point(176, 16);
            this.cboEndTime.MaxDropDownItems = 7;
            this.cboEndTime.Name = "cboEndTime";
            this.cboEndTime.Size = new System.Drawing.Size(92, 22);
            this.cboEndTime.TabIndex = 3;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(144, 20);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(23, 15);
            this.lblEndTime.TabIndex = 2;
            this.lblEndTime.Text = "Fin:";
            // 
            // cboOccurrenceStartTime
            // 
            this.cboOccurrenceStartTime.Location = new System.Drawing.Point(44, 16);
            this.cboOccurrenceStartTime.MaxDropDownItems = 7;
            this.cboOccurrenceStartTime.Name = "cboOccurrenceStartTime";
            this.cboOccurrenceStartTime.Size = new System.Drawing.Size(92, 22);
            this.cboOccurrenceStartTime.TabIndex = 1;
            // 
            // lblOccurrenceStartTime
            // 
            this.lblOccurrenceStartTime.AutoSize = true;
            this.lblOccurrenceStartTime.Location = new System.Drawing.Point(6, 20);
            this.lblOccurrenceStartTime.Name = "lblOccurrenceStartTime";
            this.lblOccurrenceStartTime.Size = new System.Drawing.Size(35, 15);
            this.lblOccurrenceStartTime.TabIndex = 0;
            this.lblOccurrenceStartTime.Text = "Inicio:";
            // 
            // fraRecurrencePattern
            // 
            this.fraRecurrencePattern.Controls.Add(this.optPatternFrequency);
            this.fraRecurrencePattern.Controls.Add(this.lblSepDark);
            this.fraRecurrencePattern.Controls.Add(this.lblSepLight);
            this.fraRecurrencePattern.Location = new System.Drawing.Point(12, 97);
            this.fraRecurrencePattern.Name = "fraRecurrencePattern";
            this.fraRecurrencePattern.Size = new System.Drawing.Size(438, 116);
            this.fraRecurrencePattern.TabIndex = 1;
            this.fraRecurrencePattern.TabStop = false;
            this.fraRecurrencePattern.Text = "Patrón de recurrencia";
            // 
            // optPatternFrequency
            // 
            this.optPatternFrequency.BackColor = System.Drawing.Color.Transparent;
            this.optPatternFrequency.BackColorInternal = System.Drawing.Color.Transparent;
            this.optPatternFrequency.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Daily";
            valueListItem1.DisplayText = "Diario";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = "Semanal";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem3.DisplayText = "Mensual";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem4.DisplayText = "Anual";
            this.optPatternFrequency.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.optPatternFrequency.ItemSpacingVertical = 4;
            this.optPatternFrequency.Location = new System.Drawing.Point(8, 24);
            this.optPatternFrequency.Name = "optPatternFrequency";
            this.optPatternFrequency.Size = new System.Drawing.Size(64, 80);
            this.optPatternFrequency.TabIndex = 12;
            // 
            // lblSepDark
            // 
            this.lblSepDark.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.lblSepDark.Location = new System.Drawing.Point(72, 16);
            this.lblSepDark.Name = "lblSepDark";
            this.lblSepDark.Size = new System.Drawing.Size(1, 92);
            this.lblSepDark.TabIndex = 5;
            // 
            // lblSepLight
            // 
            this.lblSepLight.BackColorInternal = System.Drawing.SystemColors.ControlLightLight;
            this.lblSepLight.Location = new System.Drawing.Point(73, 16);
            this.lblSepLight.Name = "lblSepLight";
            this.lblSepLight.Size = new System.Drawing.Size(1, 92);
            this.lblSepLight.TabIndex = 4;
            // 
            // fraRecurrenceRange
            // 
            this.fraRecurrenceRange.Controls.Add(this.dtpRangeEndDate);
            this.fraRecurrenceRange.Controls.Add(this.lblRangeMaxOccurrences);
            this.fraRecurrenceRange.Controls.Add(this.txtRangeMaxOccurrences);
            this.fraRecurrenceRange.Controls.Add(this.dtpRangeStartDate);
            this.fraRecurrenceRange.Controls.Add(this.lblRangeStartDate);
            this.fraRecurrenceRange.Controls.Add(this.optRangeLimit);
            this.fraRecurrenceRange.Location = new System.Drawing.Point(12, 223);
            this.fraRecurrenceRange.Name = "fraRecurrenceRange";
            this.fraRecurrenceRange.Size = new System.Drawing.Size(438, 100);
            this.fraRecurrenceRange.TabIndex = 2;
            this.fraRecurrenceRange.TabStop = false;
            this.fraRecurrenceRange.Text = "Rango de recurrencia";
            // 
            // dtpRangeEndDate
            // 
            this.dtpRangeEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpRangeEndDate.DateButtons.Add(dateButton1);
            this.dtpRangeEndDate.Format = "ddd M/d/yyyy";
            this.dtpRangeEndDate.Location = new System.Drawing.Point(296, 67);
            this.dtpRangeEndDate.Name = "dtpRangeEndDate";
            this.dtpRangeEndDate.NonAutoSizeHeight = 21;
            this.dtpRangeEndDate.Size = new System.Drawing.Size(128, 21);
            this.dtpRangeEndDate.TabIndex = 7;
            // 
            // lblRangeMaxOccurrences
            // 
            this.lblRangeMaxOccurrences.AutoSize = true;
            this.lblRangeMaxOccurrences.Location = new System.Drawing.Point(336, 47);
            this.lblRangeMaxOccurrences.Name = "lblRangeMaxOccurrences";
            this.lblRangeMaxOccurrences.Size = new System.Drawing.Size(64, 15);
            this.lblRangeMaxOccurrences.TabIndex = 5;
            this.lblRangeMaxOccurrences.Text = "repeticiones";
            // 
            // txtRangeMaxOccurrences
            // 
            this.txtRangeMaxOccurrences.Location = new System.Drawing.Point(296, 43);
            this.txtRangeMaxOccurrences.Name = "txtRangeMaxOccurrences";
            this.txtRangeMaxOccurrences.Size = new System.Drawing.Size(35, 22);
            this.txtRangeMaxOccurrences.TabIndex = 4;
            // 
            // dtpRangeStartDate
            // 
            this.dtpRangeStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpRangeStartDate.DateButtons.Add(dateButton2);
            this.dtpRangeStartDate.Format = "ddd M/d/yyyy";
            this.dtpRangeStartDate.Location = new System.Drawing.Point(48, 18);
            this.dtpRangeStartDate.Name = "dtpRangeStartDate";
            this.dtpRangeStartDate.NonAutoSizeHeight = 21;
            this.dtpRangeStartDate.Size = new System.Drawing.Size(152, 21);
            this.dtpRangeStartDate.TabIndex = 1;
            // 
            // lblRangeStartDate
            // 
            this.lblRangeStartDate.AutoSize = true;
            this.lblRangeStartDate.Location = new System.Drawing.Point(8, 20);
            this.lblRangeStartDate.Name = "lblRangeStartDate";
            this.lblRangeStartDate.Size = new System.Drawing.Size(35, 15);
            this.lblRangeStartDate.TabIndex = 0;
            this.lblRangeStartDate.Text = "Inicio:";
            // 
            // optRangeLimit
            // 
            this.optRangeLimit.BackColor = System.Drawing.Color.Transparent;
            this.optRangeLimit.BackColorInternal = System.Drawing.Color.Transparent;
            this.optRangeLimit.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem5.DataValue = "ValueListItem0";
            valueListItem5.DisplayText = "Sin fin";
            valueListItem6.DataValue = "ValueListItem1";
            valueListItem6.DisplayText = "Fin después";
            valueListItem7.DataValue = "ValueListItem2";
            valueListItem7.DisplayText = "Fin en";
            this.optRangeLimit.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.optRangeLimit.ItemSpacingVertical = 6;
            this.optRangeLimit.Location = new System.Drawing.Point(208, 23);
            this.optRangeLimit.Name = "optRangeLimit";
            this.optRangeLimit.Size = new System.Drawing.Size(88, 64);
            this.optRangeLimit.TabIndex = 11;
            // 
            // pnlWeekly
            // 
            this.pnlWeekly.Controls.Add(this.chkSaturday);
            this.pnlWeekly.Controls.Add(this.chkFriday);
            this.pnlWeekly.Controls.Add(this.chkThursday);
            this.pnlWeekly.Controls.Add(this.chkWednesday);
            this.pnlWeekly.Controls.Add(this.chkTuesday);
            this.pnlWeekly.Controls.Add(this.chkMonday);
            this.pnlWeekly.Controls.Add(this.chkSunday);
            this.pnlWeekly.Controls.Add(this.lblPatternInterval2Weekly);
            this.pnlWeekly.Controls.Add(this.txtPatternIntervalWeekly);
            this.pnlWeekly.Controls.Add(this.lblPatternInterval1_Weekly);
            this.pnlWeekly.Location = new System.Drawing.Point(488, 151);
            this.pnlWeekly.Name = "pnlWeekly";
            this.pnlWeekly.Size = new System.Drawing.Size(350, 96);
            this.pnlWeekly.TabIndex = 7;
            this.pnlWeekly.Visible = false;
            // 
            // chkSaturday
            // 
            this.chkSaturday.Location = new System.Drawing.Point(176, 70);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(72, 16);
            this.chkSaturday.TabIndex = 9;
            this.chkSaturday.Text = "Sábado";
            // 
            // chkFriday
            // 
            this.chkFriday.Location = new System.Drawing.Point(96, 70);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(72, 16);
            this.chkFriday.TabIndex = 8;
            this.chkFriday.Text = "Viernes";
            // 
            // chkThursday
            // 
            this.chkThursday.Location = new System.Drawing.Point(16, 70);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(72, 16);
            this.chkThursday.TabIndex = 7;
            this.chkThursday.Text = "Jueves";
            // 
            // chkWednesday
            // 
            this.chkWednesday.Location = new System.Drawing.Point(253, 46);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(88, 16);
            this.chkWednesday.TabIndex = 6;
            this.chkWednesday.Text = "Miércoles";
            // 
            // chkTuesday
            // 
            this.chkTuesday.Location = new System.Drawing.Point(176, 46);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(72, 16);
            this.chkTuesday.TabIndex = 5;
            this.chkTuesday.Text = "Martes";
            this.chkTuesday.CheckedChanged += new System.EventHandler(this.chkTuesday_CheckedChanged);
            // 
            // chkMonday
            // 
            this.chkMonday.Location = new System.Drawing.Point(96, 46);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(64, 16);
            this.chkMonday.TabIndex = 4;
            this.chkMonday.Text = "Lunes";
            // 
            // chkSunday
            // 
            this.chkSunday.Location = new System.Drawing.Point(16, 46);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(64, 16);
            this.chkSunday.TabIndex = 3;
            this.chkSunday.Text = "Domingo";
            // 
            // lblPatternInterval2Weekly
            // 
            this.lblPatternInterval2Weekly.AutoSize = true;
            this.lblPatternInterval2Weekly.Location = new System.Drawing.Point(132, 12);
            this.lblPatternInterval2Weekly.Name = "lblPatternInterval2Weekly";
            this.lblPatternInterval2Weekly.Size = new System.Drawing.Size(76, 15);
            this.lblPatternInterval2Weekly.TabIndex = 2;
            this.lblPatternInterval2Weekly.Text = "semana(s) en:";
            // 
            // txtPatternIntervalWeekly
            // 
            this.txtPatternIntervalWeekly.Location = new System.Drawing.Point(88, 10);
            this.txtPatternIntervalWeekly.Name = "txtPatternIntervalWeekly";
            this.txtPatternIntervalWeekly.Size = new System.Drawing.Size(35, 22);
            this.txtPatternIntervalWeekly.TabIndex = 1;
            // 
            // lblPatternInterval1_Weekly
            // 
            this.lblPatternInterval1_Weekly.AutoSize = true;
            this.lblPatternInterval1_Weekly.Location = new System.Drawing.Point(16, 12);
            this.lblPatternInterval1_Weekly.Name = "lblPatternInterval1_Weekly";
            this.lblPatternInterval1_Weekly.Size = new System.Drawing.Size(67, 15);
            this.lblPatternInterval1_Weekly.TabIndex = 0;
            this.lblPatternInterval1_Weekly.Text = "Repetir cada";
            // 
            // pnlMonthly
            // 
            this.pnlMonthly.Controls.Add(this.lblPatternInterval4Monthly);
            this.pnlMonthly.Controls.Add(this.txtPatternIntervalCalculatedMonthly);
            this.pnlMonthly.Controls.Add(this.lblPatternInterval3Monthly);
            this.pnlMonthly.Controls.Add(this.cboDayOfWeekMonthly);
            this.pnlMonthly.Controls.Add(this.cboOccurrenceOfDayInMonthMonthly);
            this.pnlMonthly.Controls.Add(this.txtPatternIntervalExplicitMonthly);
            this.pnlMonthly.Controls.Add(this.lblPatternInterval2Monthly);
            this.pnlMonthly.Controls.Add(this.lblPatternInterval1Monthly);
            this.pnlMonthly.Controls.Add(this.txtPatternDayOfMonthMonthly);
            this.pnlMonthly.Controls.Add(this.optPatternType_Monthly);
            this.pnlMonthly.Location = new System.Drawing.Point(488, 253);
            this.pnlMonthly.Name = "pnlMonthly";
            this.pnlMonthly.Size = new System.Drawing.Size(350, 96);
            this.pnlMonthly.TabIndex = 8;
            this.pnlMonthly.Visible = false;
            this.pnlMonthly.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMonthly_Paint);
            // 
            // lblPatternInterval4Monthly
            // 
            this.lblPatternInterval4Monthly.AutoSize = true;
            this.lblPatternInterval4Monthly.Location = new System.Drawing.Point(296, 50);
            this.lblPatternInterval4Monthly.Name = "lblPatternInterval4Monthly";
            this.lblPatternInterval4Monthly.Size = new System.Drawing.Size(44, 15);
            this.lblPatternInterval4Monthly.TabIndex = 10;
            this.lblPatternInterval4Monthly.Text = "mes(es)";
            // 
            // txtPatternIntervalCalculatedMonthly
            // 
            this.txtPatternIntervalCalculatedMonthly.Location = new System.Drawing.Point(260, 48);
            this.txtPatternIntervalCalculatedMonthly.Name = "txtPatternIntervalCalculatedMonthly";
            this.txtPatternIntervalCalculatedMonthly.Size = new System.Drawing.Size(35, 22);
            this.txtPatternIntervalCalculatedMonthly.TabIndex = 9;
            // 
            // lblPatternInterval3Monthly
            // 
            this.lblPatternInterval3Monthly.AutoSize = true;
            this.lblPatternInterval3Monthly.Location = new System.Drawing.Point(216, 51);
            this.lblPatternInterval3Monthly.Name = "lblPatternInterval3Monthly";
            this.lblPatternInterval3Monthly.Size = new System.Drawing.Size(43, 15);
            this.lblPatternInterval3Monthly.TabIndex = 8;
            this.lblPatternInterval3Monthly.Text = "de cada";
            // 
            // cboDayOfWeekMonthly
            // 
            this.cboDayOfWeekMonthly.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDayOfWeekMonthly.Location = new System.Drawing.Point(130, 48);
            this.cboDayOfWeekMonthly.MaxDropDownItems = 10;
            this.cboDayOfWeekMonthly.Name = "cboDayOfWeekMonthly";
            this.cboDayOfWeekMonthly.Size = new System.Drawing.Size(86, 22);
            this.cboDayOfWeekMonthly.TabIndex = 7;
            // 
            // cboOccurrenceOfDayInMonthMonthly
            // 
            this.cboOccurrenceOfDayInMonthMonthly.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboOccurrenceOfDayInMonthMonthly.Location = new System.Drawing.Point(58, 48);
            this.cboOccurrenceOfDayInMonthMonthly.Name = "cboOccurrenceOfDayInMonthMonthly";
            this.cboOccurrenceOfDayInMonthMonthly.Size = new System.Drawing.Size(70, 22);
            this.cboOccurrenceOfDayInMonthMonthly.TabIndex = 6;
            // 
            // txtPatternIntervalExplicitMonthly
            // 
            this.txtPatternIntervalExplicitMonthly.Location = new System.Drawing.Point(158, 14);
            this.txtPatternIntervalExplicitMonthly.Name = "txtPatternIntervalExplicitMonthly";
            this.txtPatternIntervalExplicitMonthly.Size = new System.Drawing.Size(35, 22);
            this.txtPatternIntervalExplicitMonthly.TabIndex = 3;
            // 
            // lblPatternInterval2Monthly
            // 
            this.lblPatternInterval2Monthly.AutoSize = true;
            this.lblPatternInterval2Monthly.Location = new System.Drawing.Point(206, 18);
            this.lblPatternInterval2Monthly.Name = "lblPatternInterval2Monthly";
            this.lblPatternInterval2Monthly.Size = new System.Drawing.Size(44, 15);
            this.lblPatternInterval2Monthly.TabIndex = 4;
            this.lblPatternInterval2Monthly.Text = "mes(es)";
            // 
            // lblPatternInterval1Monthly
            // 
            this.lblPatternInterval1Monthly.AutoSize = true;
            this.lblPatternInterval1Monthly.Location = new System.Drawing.Point(106, 18);
            this.lblPatternInterval1Monthly.Name = "lblPatternInterval1Monthly";
            this.lblPatternInterval1Monthly.Size = new System.Drawing.Size(43, 15);
            this.lblPatternInterval1Monthly.TabIndex = 2;
            this.lblPatternInterval1Monthly.Text = "de cada";
            // 
            // txtPatternDayOfMonthMonthly
            // 
            this.txtPatternDayOfMonthMonthly.Location = new System.Drawing.Point(58, 14);
            this.txtPatternDayOfMonthMonthly.Name = "txtPatternDayOfMonthMonthly";
            this.txtPatternDayOfMonthMonthly.Size = new System.Drawing.Size(35, 22);
            this.txtPatternDayOfMonthMonthly.TabIndex = 1;
            // 
            // optPatternType_Monthly
            // 
            this.optPatternType_Monthly.BackColor = System.Drawing.Color.Transparent;
            this.optPatternType_Monthly.BackColorInternal = System.Drawing.Color.Transparent;
            this.optPatternType_Monthly.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem8.DataValue = "ValueListItem0";
            valueListItem8.DisplayText = "Dia";
            valueListItem9.DataValue = "ValueListItem1";
            valueListItem9.DisplayText = "El";
            this.optPatternType_Monthly.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.optPatternType_Monthly.ItemSpacingVertical = 16;
            this.optPatternType_Monthly.Location = new System.Drawing.Point(16, 12);
            this.optPatternType_Monthly.Name = "optPatternType_Monthly";
            this.optPatternType_Monthly.Size = new System.Drawing.Size(40, 54);
            this.optPatternType_Monthly.TabIndex = 12;
            // 
            // pnlDaily
            // 
            this.pnlDaily.Controls.Add(this.lblPatternIntervalDaily);
            this.pnlDaily.Controls.Add(this.txtPatternIntervalDaily);
            this.pnlDaily.Controls.Add(this.optPatternDaysOfWeek_Daily);
            this.pnlDaily.Location = new System.Drawing.Point(486, 49);
            this.pnlDaily.Name = "pnlDaily";
            this.pnlDaily.Size = new System.Drawing.Size(350, 96);
            this.pnlDaily.TabIndex = 9;
            this.pnlDaily.Visible = false;
            // 
            // lblPatternIntervalDaily
            // 
            this.lblPatternIntervalDaily.AutoSize = true;
            this.lblPatternIntervalDaily.Location = new System.Drawing.Point(124, 20);
            this.lblPatternIntervalDaily.Name = "lblPatternIntervalDaily";
            this.lblPatternIntervalDaily.Size = new System.Drawing.Size(33, 15);
            this.lblPatternIntervalDaily.TabIndex = 2;
            this.lblPatternIntervalDaily.Text = "dia(s)";
            // 
            // txtPatternIntervalDaily
            // 
            this.txtPatternIntervalDaily.Location = new System.Drawing.Point(80, 16);
            this.txtPatternIntervalDaily.Name = "txtPatternIntervalDaily";
            this.txtPatternIntervalDaily.Size = new System.Drawing.Size(35, 22);
            this.txtPatternIntervalDaily.TabIndex = 1;
            // 
            // optPatternDaysOfWeek_Daily
            // 
            this.optPatternDaysOfWeek_Daily.BackColor = System.Drawing.Color.Transparent;
            this.optPatternDaysOfWeek_Daily.BackColorInternal = System.Drawing.Color.Transparent;
            this.optPatternDaysOfWeek_Daily.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem10.DataValue = "ValueListItem0";
            valueListItem10.DisplayText = "Cada";
            valueListItem11.DataValue = "ValueListItem1";
            valueListItem11.DisplayText = "Cada dia";
            this.optPatternDaysOfWeek_Daily.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11});
            this.optPatternDaysOfWeek_Daily.ItemSpacingVertical = 12;
            this.optPatternDaysOfWeek_Daily.Location = new System.Drawing.Point(16, 15);
            this.optPatternDaysOfWeek_Daily.Name = "optPatternDaysOfWeek_Daily";
            this.optPatternDaysOfWeek_Daily.Size = new System.Drawing.Size(96, 54);
            this.optPatternDaysOfWeek_Daily.TabIndex = 11;
            // 
            // pnlYearly
            // 
            this.pnlYearly.Controls.Add(this.cboMonthOfYearCalculatedYearly);
            this.pnlYearly.Controls.Add(this.lblCalculatedYearly);
            this.pnlYearly.Controls.Add(this.cboDayOfWeekYearly);
            this.pnlYearly.Controls.Add(this.cboOccurrenceOfDayInMonthYearly);
            this.pnlYearly.Controls.Add(this.txtPatternDayOfMonthYearly);
            this.pnlYearly.Controls.Add(this.cboMonthOfYearExplicitYearly);
            this.pnlYearly.Controls.Add(this.optPatternType_Yearly);
            this.pnlYearly.Location = new System.Drawing.Point(488, 355);
            this.pnlYearly.Name = "pnlYearly";
            this.pnlYearly.Size = new System.Drawing.Size(350, 96);
            this.pnlYearly.TabIndex = 10;
            this.pnlYearly.Visible = false;
            // 
            // cboMonthOfYearCalculatedYearly
            // 
            this.cboMonthOfYearCalculatedYearly.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboMonthOfYearCalculatedYearly.Location = new System.Drawing.Point(252, 48);
            this.cboMonthOfYearCalculatedYearly.MaxDropDownItems = 12;
            this.cboMonthOfYearCalculatedYearly.Name = "cboMonthOfYearCalculatedYearly";
            this.cboMonthOfYearCalculatedYearly.Size = new System.Drawing.Size(88, 22);
            this.cboMonthOfYearCalculatedYearly.TabIndex = 7;
            // 
            // lblCalculatedYearly
            // 
            this.lblCalculatedYearly.AutoSize = true;
            this.lblCalculatedYearly.Location = new System.Drawing.Point(231, 51);
            this.lblCalculatedYearly.Name = "lblCalculatedYearly";
            this.lblCalculatedYearly.Size = new System.Drawing.Size(16, 15);
            this.lblCalculatedYearly.TabIndex = 6;
            this.lblCalculatedYearly.Text = "de";
            // 
            // cboDayOfWeekYearly
            // 
            this.cboDayOfWeekYearly.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboDayOfWeekYearly.Location = new System.Drawing.Point(142, 48);
            this.cboDayOfWeekYearly.MaxDropDownItems = 10;
            this.cboDayOfWeekYearly.Name = "cboDayOfWeekYearly";
            this.cboDayOfWeekYearly.Size = new System.Drawing.Size(86, 22);
            this.cboDayOfWeekYearly.TabIndex = 5;
            // 
            // cboOccurrenceOfDayInMonthYearly
            // 
            this.cboOccurrenceOfDayInMonthYearly.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboOccurrenceOfDayInMonthYearly.Location = new System.Drawing.Point(70, 48);
            this.cboOccurrenceOfDayInMonthYearly.Name = "cboOccurrenceOfDayInMonthYearly";
            this.cboOccurrenceOfDayInMonthYearly.Size = new System.Drawing.Size(70, 22);
            this.cboOccurrenceOfDayInMonthYearly.TabIndex = 4;
            // 
            // txtPatternDayOfMonthYearly
            // 
            this.txtPatternDayOfMonthYearly.Location = new System.Drawing.Point(160, 14);
            this.txtPatternDayOfMonthYearly.Name = "txtPatternDayOfMonthYearly";
            this.txtPatternDayOfMonthYearly.Size = new System.Drawing.Size(35, 22);
            this.txtPatternDayOfMonthYearly.TabIndex = 2;
            // 
            // cboMonthOfYearExplicitYearly
            // 
            this.cboMonthOfYearExplicitYearly.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboMonthOfYearExplicitYearly.Location = new System.Drawing.Point(70, 14);
            this.cboMonthOfYearExplicitYearly.MaxDropDownItems = 12;
            this.cboMonthOfYearExplicitYearly.Name = "cboMonthOfYearExplicitYearly";
            this.cboMonthOfYearExplicitYearly.Size = new System.Drawing.Size(88, 22);
            this.cboMonthOfYearExplicitYearly.TabIndex = 1;
            // 
            // optPatternType_Yearly
            // 
            this.optPatternType_Yearly.BackColor = System.Drawing.Color.Transparent;
            this.optPatternType_Yearly.BackColorInternal = System.Drawing.Color.Transparent;
            this.optPatternType_Yearly.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem12.DataValue = "ValueListItem0";
            valueListItem12.DisplayText = "Cada";
            valueListItem13.DataValue = "ValueListItem1";
            valueListItem13.DisplayText = "El";
            this.optPatternType_Yearly.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13});
            this.optPatternType_Yearly.ItemSpacingVertical = 18;
            this.optPatternType_Yearly.Location = new System.Drawing.Point(8, 10);
            this.optPatternType_Yearly.Name = "optPatternType_Yearly";
            this.optPatternType_Yearly.Size = new System.Drawing.Size(56, 70);
            this.optPatternType_Yearly.TabIndex = 13;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bBorrarRecurrencia,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 491);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(856, 29);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = TiendaComun.KeyData.textoguarda + " Guardar";
            this.bGuardar.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // bBorrarRecurrencia
            // 
            this.bBorrarRecurrencia.Image = global::galriVik.Resource22.process_stop;
            this.bBorrarRecurrencia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrarRecurrencia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBorrarRecurrencia.Name = "bBorrarRecurrencia";
            this.bBorrarRecurrencia.Size = new System.Drawing.Size(142, 26);
            this.bBorrarRecurrencia.Text = TiendaComun.KeyData.textoelimina + " Borrar Recurrencia";
            this.bBorrarRecurrencia.Visible = false;
            this.bBorrarRecurrencia.Click += new System.EventHandler(this.cmdRemoveRecurrence_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // RecurrenceDialog2003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(856, 520);
            this.Name = "RecurrenceDialog2003";
            this.ShowInTaskbar = false;
            this.Text = "Evento recurrente";
            this.Titulo = "Evento recurrente";
            this.Load += new System.EventHandler(this.RecurrenceDialog2003_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.fraAppointmentTime.ResumeLayout(false);
            this.fraAppointmentTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOccurrenceDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOccurrenceStartTime)).EndInit();
            this.fraRecurrencePattern.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optPatternFrequency)).EndInit();
            this.fraRecurrenceRange.ResumeLayout(false);
            this.fraRecurrenceRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRangeEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRangeMaxOccurrences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRangeStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRangeLimit)).EndInit();
            this.pnlWeekly.ResumeLayout(false);
            this.pnlWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternIntervalWeekly)).EndInit();
            this.pnlMonthly.ResumeLayout(false);
            this.pnlMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternIntervalCalculatedMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayOfWeekMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOccurrenceOfDayInMonthMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternIntervalExplicitMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternDayOfMonthMonthly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPatternType_Monthly)).EndInit();
            this.pnlDaily.ResumeLayout(false);
            this.pnlDaily.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternIntervalDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPatternDaysOfWeek_Daily)).EndInit();
            this.pnlYearly.ResumeLayout(false);
            this.pnlYearly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthOfYearCalculatedYearly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDayOfWeekYearly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOccurrenceOfDayInMonthYearly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPatternDayOfMonthYearly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthOfYearExplicitYearly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optPatternType_Yearly)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Attached to pnlMonthly.Paint in InitializeComponent.
        /// </summary>
        private void pnlMonthly_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Attached to the duration label's Click in InitializeComponent.
        /// </summary>
        private void lblOccurrenceDuration_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached in InitializeComponent. chkTuesday also receives CheckBox_CheckedChanged
        /// through HookCheckedChanged, and that handler commits the day change.
        /// </summary>
        private void chkTuesday_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to the form's Load event; all setup happens in the constructor.
        /// </summary>
        private void RecurrenceDialog2003_Load(object sender, EventArgs e)
        {

        }

    }
}
