using System;
namespace Infragistics.Win.UltraWinSchedule.Samples
{
	#region ExtendedAppointmentInfo
	/// <summary>
	/// What the dialog keeps about an appointment beyond its own properties, held in the
	/// appointment's Tag.
	/// </summary>
	public class ExtendedAppointmentInfo
	{
		private AppointmentLabel label									= null;
		private string remarks											= null;
		private string reminderSound									= string.Empty;
		private bool playReminderSound									= false;

		public ExtendedAppointmentInfo(Appointment appointment)
		{
		}

		public AppointmentLabel Label
		{
			get { return this.label; }
			set { this.label = value; }
		}

		public string Remarks
		{
			get { return this.remarks; }
			set { this.remarks = value; }
		}

		/// <summary>
		/// The sound file played with the reminder; empty until one is chosen.
		/// </summary>
		public string ReminderSound
		{
			get { return this.reminderSound; }
			set { this.reminderSound = value; }
		}

		public bool PlayReminderSound
		{
			get { return this.playReminderSound; }
			set { this.playReminderSound = value; }
		}
	}
	#endregion // ExtendedAppointmentInfo
}
