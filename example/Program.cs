using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSchedule.Samples;
namespace Example
{
	/// <summary>
	/// Plays the calendar program's part: a calendar of two appointments, and the dialog opened
	/// on a new appointment, or with the argument "edit" on the one tomorrow.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			UltraCalendarInfo calendarInfo = new UltraCalendarInfo();
			DateTime today = DateTime.Today;
			DateTime earlier = today.AddHours(Math.Min(8, DateTime.Now.Hour));
			calendarInfo.Appointments.Add(new Appointment(earlier, earlier.AddHours(1))).Subject = "Team breakfast";
			Appointment tomorrow = calendarInfo.Appointments.Add(new Appointment(today.AddDays(1).AddHours(10), today.AddDays(1).AddHours(11)));
			tomorrow.Subject = "Project review";
			tomorrow.Location = "Room 4";

			DateTime nextHour = today.AddHours(DateTime.Now.Hour + 1);
			Appointment appointment = args.Length > 0 && args[0] == "edit" ? tomorrow : new Appointment(nextHour, nextHour.AddMinutes(30));
			Outlook2003AppointmentDialog dialog = new Outlook2003AppointmentDialog();
			dialog.Show(appointment, calendarInfo);
			Application.Run(dialog);
		}
	}
}
