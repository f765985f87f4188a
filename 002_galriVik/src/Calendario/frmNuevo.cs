/*
 * A modal dialog that edits one schedule appointment in place. Show checks its arguments, stores
 * the appointment and its calendar in fields, fills the reminder and time lists, copies the
 * appointment into the controls, shows a status line and then blocks in ShowDialog. The toolbar
 * buttons and the keys in frmNuevo_KeyUp end the dialog with a result: saving writes the control
 * values back into the same appointment object and gives OK, deleting removes it from the
 * calendar's collection and gives No, and exiting gives Cancel. The recurrence button edits the
 * appointment's recurrence through the library's recurrence dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;

namespace galriVik.Calendario
{
	public partial class frmNuevo : ControlFormulario.FormBase
    {
		/// <summary>
		/// Variable para recordar la cita sobre la que se está trabajando.
		/// </summary>
		private Appointment appointment = null;
        /// <summary>
        /// Set in Show to the same appointment; the save handler falls back to its start and end
        /// times when the typed times cannot be parsed.
        /// </summary>
        private Appointment oldAppointment = null;
		/// <summary>
		/// The calendar that owns, or will own, the appointment; used for the conflict check and
		/// for removal on delete.
		/// </summary>
		private UltraCalendarInfo calendarInfo = null;
		/// <summary>
		/// True when the calendar already holds the appointment; it changes the conflict count
		/// threshold and the default state of the reminder checkbox.
		/// </summary>
		private bool isExistingAppointment = false;

		/// <summary>
		/// Builds the controls only; nothing is bound until Show is called.
		/// </summary>
		public frmNuevo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		private void frmNuevo_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Attached in Show to both date pickers and both time combos; only the two time combos
		/// lead to any action.
		/// </summary>
		private void OnAppointmentTimeChanged(object sender, System.EventArgs e)
		{
			Control controlToCheck = sender as Control;

			if (sender == this.cboStartTime)
				this.PopulateAppointmentTimeCombos(false);
			else if (sender == this.cboEndTime)
			{
				TimeSpan startTime = TimeSpan.Zero; 
				TimeSpan endTime = TimeSpan.Zero;

				bool startTimeOK = this.GetAppointmentTime(this.cboStartTime, out startTime);
				bool endTimeOK = this.GetAppointmentTime(this.cboEndTime, out endTime);

				if (startTimeOK && endTimeOK)
				{
					// An end time earlier than the start time is taken to fall on the following
					// day, so the end date moves forward; e.g. start 22:00 and end 01:00 give
					// -1260 minutes, and the end date advances by one day.
					if (endTime.Subtract(startTime).TotalMinutes < 0)
					{
						DateTime d = (DateTime)this.dtpEndTime.Value;
						this.dtpEndTime.Value = d.AddDays(1);
					}
				}
			}
		}
		
		/// <summary>
		/// Keeps focus in a time combo whose text does not parse as a time: cancelling Validating
		/// blocks the focus change, and the text is selected for retyping.
		/// </summary>
		private void OnAppointmentTimeValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{            
			UltraComboEditor uce = sender as UltraComboEditor;            
			TimeSpan tempTime = TimeSpan.Zero;
			bool result = GetAppointmentTime(uce, out tempTime);

			if (!result)
			{
				e.Cancel = true;
				MessageBox.Show(this, "Error evento incorrecto", "Atención", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				uce.Select();
				uce.SelectAll();
			}
		}

		#region Constructors

		/// <summary>
		/// Creates and initializes a dialog that's bound to the appointment.
		/// </summary>
		/// <param name="appointment"></param>
		/// <param name="calendarInfo"></param>
		public System.Windows.Forms.DialogResult Show(Appointment appointment, UltraCalendarInfo calendarInfo)
		{
			// Both arguments are checked before any field is set, so a failed call leaves the form
			// untouched.
			if (appointment == null)
				throw new Exception("Error evento nulo");

			if (calendarInfo == null)
				throw new Exception("Error calendario nulo");

			Cursor.Current = Cursors.WaitCursor;

			// An appointment already attached to a different calendar is rejected.
			if (appointment.CalendarInfo != null && appointment.CalendarInfo != calendarInfo)
				throw new Exception("Error");

			this.appointment = appointment;
			this.oldAppointment = this.appointment;
			this.calendarInfo = calendarInfo;

			// Save and delete are disabled when the appointment owner's name differs, ignoring
			// case, from the current user in TiendaComun.EmpresaData.
			if (appointment.Owner.Name.ToLower() != TiendaComun.EmpresaData.Usuario.ToLower())
            {
                this.bGuardar.Enabled = false;
                this.bBorrar.Enabled = false;
            }
			
			isExistingAppointment = (this.calendarInfo != null && this.calendarInfo.Appointments.Contains(this.appointment));

			BringToFront();
			// The lists are filled before the change and validation handlers are attached below.
			PopulateReminderCombo();
			PopulateAppointmentTimeCombos(true);

			this.dtpStartTime.ValueChanged += new System.EventHandler(this.OnAppointmentTimeChanged);
			this.dtpEndTime.ValueChanged += new System.EventHandler(this.OnAppointmentTimeChanged);
			this.cboStartTime.ValueChanged += new System.EventHandler(this.OnAppointmentTimeChanged);
			this.cboEndTime.ValueChanged += new System.EventHandler(this.OnAppointmentTimeChanged);

			this.cboStartTime.Validating += new System.ComponentModel.CancelEventHandler(this.OnAppointmentTimeValidating);
			this.cboEndTime.Validating += new System.ComponentModel.CancelEventHandler(this.OnAppointmentTimeValidating);

			this.PopulateDialogFields();
			this.VerifyAppointmentStatus();

			if (this.appointment.HasReminder && this.appointment.Reminder.Enabled)
			{
				Reminder rem = this.appointment.Reminder;

				int interval;

				// Converts the stored reminder interval to minutes so it can be matched against
				// the TimeSpan values of the reminder list.
				switch (rem.DisplayIntervalUnits)
				{
					case DisplayIntervalUnits.Minutes:
						interval = 1;
						break;
					case DisplayIntervalUnits.Hours:
						interval = 60;
						break;
					case DisplayIntervalUnits.Days:
						interval = 1440;
						break;
					case DisplayIntervalUnits.Weeks:
						interval = 1440 * 30;
						break;
					default:
						interval = 1;
						break;
				}

				// E.g. an interval of 2 in Hours gives 2 × 60 = 120 minutes, a TimeSpan of 2:00
				// that selects the "2 horas" item.
				TimeSpan ts = new TimeSpan(0, rem.DisplayInterval * interval, 0);

				this.cboReminder.Value = ts;

				// A value that matches no list item leaves no selection, so the list falls back to
				// 15 minutes.
				if (this.cboReminder.SelectedIndex == -1)
					this.cboReminder.Value = new TimeSpan(0, 15, 0);
			}
			else {
				// Without an active reminder the list shows 15 minutes; an existing appointment
				// also gets the checkbox cleared, while a new one keeps the checked default set in
				// the designer.
				this.cboReminder.Value = new TimeSpan(0, 15, 0);

                if (this.isExistingAppointment)
					this.chkReminder.Checked = false;
			}

			this.txtDescription.Text = this.appointment.Description;
			this.clrBarColor.Color = this.appointment.BarColor;

            // Blocks until a handler sets DialogResult: OK after save, No after delete, Cancel on
            // exit.
            this.ShowDialog();
            this.Dispose();
			return this.DialogResult;
		}

		#endregion //Constructors

		#region VerifyAppointmentStatus

		/// <summary>
		/// Writes a single warning into the status label and hides the label when there is none.
		/// </summary>
		private void VerifyAppointmentStatus()
		{
			lblStatus.Text = string.Empty;

            if (appointment.StartDateTime < System.DateTime.Now)
            {
                // A start time in the past takes precedence over the conflict check.
                lblStatus.Text = "Evento caducado";
            }
            else
            {
                int cnt = calendarInfo.GetAppointmentsInRange(appointment.StartDateTime, appointment.EndDateTime).Count;

                // An appointment already in the calendar can count itself in its own range, so it
                // needs more than one hit; a new one conflicts with any hit. E.g. a new
                // appointment overlapping one entry gives cnt = 1 and a conflict.
                if (cnt > 1 || (cnt > 0 && !isExistingAppointment))
                    lblStatus.Text = "Conflicto con otro evento";
            }

			if (lblStatus.Text.Length == 0)
				lblStatus.Visible = false;
		}

		#endregion //VerifyAppointmentStatus

		#region PopulateDialogFields

		/// <summary>
		/// The date pickers get only the date part; the time of day goes to the time combos through
		/// SetAppointmentTime, which also rebuilds the end list when the start time is set.
		/// </summary>
		private void PopulateDialogFields()
		{
			if (this.appointment == null)
				return;

			this.txtSubject.Text = this.appointment.Subject;
			this.txtDescription.Text = this.appointment.Description;
			this.chkAllDayEvent.Checked = this.appointment.AllDayEvent;

			DateTime startTime = this.appointment.StartDateTime;
			DateTime endTime =   this.appointment.EndDateTime;

			this.dtpStartTime.Value = startTime.Date;
			this.dtpEndTime.Value =   endTime.Date;

			this.SetAppointmentTime( this.cboStartTime, startTime.TimeOfDay );
			this.SetAppointmentTime( this.cboEndTime,   endTime.TimeOfDay );			
		}

		#endregion //PopulateDialogFields

		#region PopulateAppointmentTimeCombos

		/// <summary>
		/// The start list holds the 48 half-hour times of a day in the current culture's short time
		/// format and is refilled only when initialize is true; the end list is always rebuilt from
		/// the start time.
		/// </summary>
		private void PopulateAppointmentTimeCombos(bool initialize)
		{
			string shortTimePattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
			string useShortTimePattern = shortTimePattern.Replace("ss", String.Empty);

			string timeString = string.Empty;

			DateTime d = DateTime.Today;
			TimeSpan startTime;

			if (initialize)
			{
				this.cboStartTime.Items.Clear();

				for (int i = 0; i < 48; i++)
				{
					TimeSpan ts = TimeSpan.FromMinutes(i * 30);
					d = DateTime.Today.Add(ts);

					timeString = d.ToShortTimeString();
					this.cboStartTime.Items.Add(timeString);
				}

				// 510 minutes is 8:30.
				this.cboStartTime.Value = TimeSpan.FromMinutes(510); // set Start Time to 8:30 AM
			}

			this.cboEndTime.Items.Clear();
			d = DateTime.Today;
			startTime = TimeSpan.Zero;

			// An unparseable start leaves startTime at zero, so the end list then begins at
			// midnight.
			if (this.GetAppointmentTime(this.cboStartTime, out startTime))
				d = d.Add(startTime);

			// E.g. a start of 8:30 gives 8:30, 9:00, … up to 8:00; the times wrap past midnight
			// because only the time of day is shown.
			for (int i = 0; i < 48; i++)
			{
				double minuteAdjust = i * 30;
				d = DateTime.Today.Add(startTime);
				d = d.Add(System.TimeSpan.FromMinutes(minuteAdjust));
				string timeStr = d.ToShortTimeString();
				this.cboEndTime.Items.Add(timeStr);
			}

			// The default end is half an hour after the start; a start of 23:30 gives 24:00, which
			// is shown as midnight of the next day.
			this.SetAppointmentTime(this.cboEndTime, startTime.Add(TimeSpan.FromMinutes(30)));

			if (initialize)
			{
				this.cboEndTime.DropDownListWidth = -1;
				this.cboEndTime.DropDownListAlignment = DropDownListAlignment.Right;
			}
		}

		/// <summary>
		/// Parses the combo's visible text with DateTime.Parse under the current culture and keeps
		/// only the time of day; any parse failure returns false with a zero time.
		/// </summary>
		bool GetAppointmentTime(UltraComboEditor comboEditor, out TimeSpan time)
		{
			time = TimeSpan.Zero;
			string tmpTodayWithTime;

			try
			{
				tmpTodayWithTime = comboEditor.Text;
				DateTime d = DateTime.Parse(tmpTodayWithTime);
				time = d.TimeOfDay;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Each item's data value is a TimeSpan; Show selects an item by that value and the save
		/// handler stores it back as a count of minutes.
		/// </summary>
		void PopulateReminderCombo()
		{
			this.cboReminder.Items.Clear();
			this.cboReminder.Items.Add(TimeSpan.Zero, "0 minutos");
			this.cboReminder.Items.Add(new TimeSpan(0,5,0),  "5 minutos");
			this.cboReminder.Items.Add(new TimeSpan(0,10,0), "10 minutos");
			this.cboReminder.Items.Add(new TimeSpan(0,15,0), "15 minutos");
			this.cboReminder.Items.Add(new TimeSpan(0,30,0), "30 minutos");

			this.cboReminder.Items.Add(new TimeSpan(1,0,0), "1 hora");
			this.cboReminder.Items.Add(new TimeSpan(2,0,0), "2 horas");
			this.cboReminder.Items.Add(new TimeSpan(3,0,0), "3 horas");
			this.cboReminder.Items.Add(new TimeSpan(4,0,0), "4 horas");
			this.cboReminder.Items.Add(new TimeSpan(5,0,0), "5 horas");
			this.cboReminder.Items.Add(new TimeSpan(6,0,0), "6 horas");
			this.cboReminder.Items.Add(new TimeSpan(7,0,0), "7 horas");
			this.cboReminder.Items.Add(new TimeSpan(8,0,0), "8 horas");
			this.cboReminder.Items.Add(new TimeSpan(9,0,0), "9 horas");
			this.cboReminder.Items.Add(new TimeSpan(10, 0, 0), "10 horas");
			this.cboReminder.Items.Add(new TimeSpan(11, 0, 0), "11 horas");

			this.cboReminder.Items.Add(new TimeSpan(12, 0, 0), ".5 dias");
			this.cboReminder.Items.Add(new TimeSpan(18, 0, 0), "18 horas");

			this.cboReminder.Items.Add(new TimeSpan(1,0,0,0), "1 dia");
			this.cboReminder.Items.Add(new TimeSpan(2,0,0,0), "2 dias");
			this.cboReminder.Items.Add(new TimeSpan(3,0,0,0), "3 dias");
			this.cboReminder.Items.Add(new TimeSpan(4,0,0,0), "4 dias");

			this.cboReminder.Items.Add(new TimeSpan(7,0,0,0), "1 semana");
			this.cboReminder.Items.Add(new TimeSpan(14,0,0,0), "2 semanas");
		}

		/// <summary>
		/// Time combos get the culture's short time string, any other combo gets the full date and
		/// time text; setting the start time also rebuilds the end list.
		/// </summary>
		private void SetAppointmentTime(UltraComboEditor comboEditor, TimeSpan value)
		{
			int minutes = (int)value.TotalMinutes;
			DateTime d = DateTime.Today.Add(value);
			
			if (comboEditor == this.cboStartTime || comboEditor == this.cboEndTime)
			    comboEditor.Value = d.ToShortTimeString();
            else
				comboEditor.Value = d.ToString();

			if (comboEditor == this.cboStartTime)
				this.PopulateAppointmentTimeCombos(false);
		}

		#endregion //PopulateAppointmentTimeCombos

		/// <summary>
		/// Writes the control values back into the appointment object itself, so the changes stay
		/// on it whatever result the caller later gets.
		/// </summary>
		private void eRP_AGENTESBindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
		{
			this.appointment.Subject = this.txtSubject.Text;

            try
            {
                // The start combines the day from the date picker with the hour and minute typed
                // in the combo, seconds zero; if parsing or the cast fails, the previous start is
                // kept.
                DateTime d = DateTime.Parse(cboStartTime.Text);
                DateTime s = (DateTime) this.dtpStartTime.Value; ;
                appointment.StartDateTime = new DateTime (s.Year, s.Month, s.Day, d.Hour, d.Minute, 0);
            }
            catch
            {
                appointment.StartDateTime = this.oldAppointment.StartDateTime;
            }

            try
            {
                DateTime d = DateTime.Parse(cboEndTime.Text);
                DateTime e1 = (DateTime)this.dtpEndTime.Value;
                appointment.EndDateTime = new DateTime(e1.Year, e1.Month, e1.Day, d.Hour, d.Minute, 0);
            }
            catch
            {
                appointment.EndDateTime = this.oldAppointment.EndDateTime;
            }

			this.appointment.AllDayEvent = this.chkAllDayEvent.Checked;

			// The reminder is always stored in minutes, e.g. "2 horas" becomes 120 with Minutes
			// units; an unchecked box removes the reminder.
			if (this.chkReminder.Checked)
			{
				this.appointment.Reminder.DisplayIntervalUnits = DisplayIntervalUnits.Minutes;
				TimeSpan ts = (TimeSpan)this.cboReminder.SelectedItem.DataValue;
				this.appointment.Reminder.DisplayInterval = (int)ts.TotalMinutes;
				this.appointment.Reminder.Enabled = true;
			}
			else
				this.appointment.Reminder = null;

			this.appointment.BarColor = this.clrBarColor.Color;
			this.appointment.Description = this.txtDescription.Text;

			// Setting DialogResult closes the modal dialog opened in Show.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Nothing changes unless the user confirms. An occurrence of a recurring series removes
		/// the series root rather than the single occurrence; result No tells the caller the entry
		/// was deleted.
		/// </summary>
		private void bindingNavigatorDeleteItem_Click(object sender, System.EventArgs e)
		{
			if (mbox.msgbox("¿Desea borrar esta entrada de la agenda", "Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question, false) == DialogResult.Yes)
			{
				if (this.appointment.RecurringAppointmentRoot != null)
                    this.calendarInfo.Appointments.Remove(this.appointment.RecurringAppointmentRoot);
				else
                    this.calendarInfo.Appointments.Remove(this.appointment);

				this.DialogResult = DialogResult.No;
			}
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			// Return the Cancel DialogResult.
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Escape cancels, the save key without Ctrl saves and then runs the exit handler, and the
		/// delete key runs the delete handler.
		/// </summary>
		private void frmNuevo_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.bSalir_Click(sender, e);
			}
			if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control) 
			{
				e.Handled = true;
				this.eRP_AGENTESBindingNavigatorSaveItem_Click(sender, e);                
                this.bSalir_Click(sender, e);
			}
			if (e.KeyCode == TiendaComun.KeyData.telimina)
			{
				e.Handled = true;
				this.bindingNavigatorDeleteItem_Click(sender, e);
			}
		}

		/// <summary>
		/// The reminder list and its button are enabled only while the reminder box is checked.
		/// </summary>
		private void chkReminder_CheckedChanged(object sender, System.EventArgs e)
		{
			UltraCheckEditor uce = sender as UltraCheckEditor;
			bool isChked = uce.Checked;

			this.cboReminder.Enabled = isChked;
			this.cmdReminder.Enabled = isChked;
		}

		// Create a recurring appointment.
		private void bRecurrencia_Click(object sender, System.EventArgs e)
		{
			// Reuses the series recurrence when the appointment is a root or an occurrence;
			// otherwise a new one is initialized from the appointment.
			AppointmentRecurrence recurrence = null;

			// If we've already got a recurring peg, we can just grab the main recurrence object and modify it…
			if (this.appointment.IsRecurringAppointmentRoot)
				recurrence = this.appointment.Recurrence;
			else if (this.appointment.RecurringAppointmentRoot != null)
				recurrence = this.appointment.RecurringAppointmentRoot.Recurrence;
			else {
				// Otherwise, we need to create a new one…
				recurrence = new AppointmentRecurrence();
				recurrence.InitializeFromAppointment(this.appointment);
			}
			
			// The last argument tells the dialog whether the series already has modified
			// occurrences.
			RecurrenceDialog2003 recurDialog = new RecurrenceDialog2003( this.appointment, recurrence, true, true, (recurrence.Variances.Count > 0) );
		
			// Adding a way to clear the recurrence settings…
			recurDialog.allowNoEndDate = true;

			recurDialog.ShowDialog();
			recurDialog.Dispose();

			// Either result clears the recurrence; for NoRecurrence a new recurrence is then built
			// from the settings left in the dialog.
			if (recurDialog.Result == RecurrenceDialogResult.NoRecurrence || recurDialog.Result == RecurrenceDialogResult.RecurrenceRemoved)
			{
				this.appointment.Recurrence = null;

				if (recurDialog.Result == RecurrenceDialogResult.NoRecurrence)
				{
					this.appointment.Recurrence = new AppointmentRecurrence();
					this.appointment.Recurrence.InitializeFrom(recurDialog.Recurrence, false);
				}
			}
		}

	}
}
