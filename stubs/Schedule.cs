// Stand-in for the control library that the dialog's using lines name (see README.md):
// the calendar data, its appointments and their reminders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.UltraWinSchedule
{
	public enum DisplayIntervalUnits { Minutes, Hours, Days, Weeks }

	#region Reminder
	public class Reminder
	{
		public bool Enabled { get; set; }
		public int DisplayInterval { get; set; }
		public DisplayIntervalUnits DisplayIntervalUnits { get; set; }

		internal Reminder Clone()
		{
			return (Reminder)this.MemberwiseClone();
		}
	}
	#endregion // Reminder

	#region Appointment
	public class Appointment
	{
		private Reminder reminder;

		public Appointment(DateTime startDateTime, DateTime endDateTime)
		{
			this.StartDateTime	= startDateTime;
			this.EndDateTime	= endDateTime;
			this.Appearance		= new Appearance();
		}

		public string Subject { get; set; }
		public string Location { get; set; }
		public string Description { get; set; }
		public DateTime StartDateTime { get; set; }
		public DateTime EndDateTime { get; set; }
		public bool AllDayEvent { get; set; }
		public object Tag { get; set; }
		public Color BarColor { get; set; }
		public Appearance Appearance { get; private set; }

		/// <summary>
		/// The calendar the appointment belongs to, or null.
		/// </summary>
		public UltraCalendarInfo CalendarInfo { get; internal set; }

		public bool HasReminder { get { return null != this.reminder; } }

		/// <summary>
		/// Reading it creates a reminder when there is none; setting null removes it.
		/// </summary>
		public Reminder Reminder
		{
			get
			{
				if (null == this.reminder)
					this.reminder = new Reminder();
				return this.reminder;
			}
			set { this.reminder = value; }
		}

		/// <summary>
		/// A copy of the appointment that belongs to no calendar.
		/// </summary>
		public object Clone()
		{
			Appointment copy	= (Appointment)this.MemberwiseClone();
			copy.CalendarInfo	= null;
			copy.Appearance		= this.Appearance.Clone();
			if (null != this.reminder)
				copy.reminder	= this.reminder.Clone();
			return copy;
		}
	}
	#endregion // Appointment

	#region AppointmentsCollection
	public class AppointmentsCollection : IEnumerable<Appointment>
	{
		private readonly List<Appointment> appointments = new List<Appointment>();
		private readonly UltraCalendarInfo calendarInfo;

		internal AppointmentsCollection(UltraCalendarInfo calendarInfo)
		{
			this.calendarInfo = calendarInfo;
		}

		/// <summary>
		/// Adds the appointment, which then belongs to this calendar, and returns it.
		/// </summary>
		public Appointment Add(Appointment appointment)
		{
			this.appointments.Add(appointment);
			appointment.CalendarInfo = this.calendarInfo;
			return appointment;
		}

		public bool Contains(Appointment appointment)
		{
			return this.appointments.Contains(appointment);
		}

		public void Remove(Appointment appointment)
		{
			if (this.appointments.Remove(appointment))
				appointment.CalendarInfo = null;
		}

		public IEnumerator<Appointment> GetEnumerator()
		{
			return this.appointments.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
	#endregion // AppointmentsCollection

	#region UltraCalendarInfo
	/// <summary>
	/// The calendar's data: its appointments.
	/// </summary>
	public class UltraCalendarInfo : Component
	{
		private readonly AppointmentsCollection appointments;

		public UltraCalendarInfo()
		{
			this.appointments = new AppointmentsCollection(this);
		}

		public AppointmentsCollection Appointments { get { return this.appointments; } }

		/// <summary>
		/// The appointments that overlap the span from start to end.
		/// </summary>
		public List<Appointment> GetAppointmentsInRange(DateTime start, DateTime end)
		{
			List<Appointment> inRange = new List<Appointment>();
			foreach (Appointment appointment in this.appointments)
			{
				if (appointment.StartDateTime < end && appointment.EndDateTime > start)
					inRange.Add(appointment);
			}
			return inRange;
		}
	}
	#endregion // UltraCalendarInfo
}
