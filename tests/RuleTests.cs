/*
 * Checks the rules behind the dialog's jobs by opening it on an appointment with chosen others
 * already in its calendar. Open adds those others before showing the dialog, so passing the
 * appointment itself among them makes it an existing one. Status returns the status label's text
 * only while the label is visible, and null otherwise.
 */
using System;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Xunit;

/// <summary>
/// The rules the jobs rest on: the status line, the title, and the reminder read back.
/// </summary>
public class RuleTests
{
	private static DialogDriver Open(Appointment appointment, params Appointment[] inCalendar)
	{
		DialogDriver d = new DialogDriver();
		foreach (Appointment other in inCalendar)
			d.Calendar.Appointments.Add(other);
		return d.Open(appointment);
	}

	private static string Status(Appointment appointment, params Appointment[] inCalendar)
	{
		using (DialogDriver d = Open(appointment, inCalendar))
		{
			UltraLabel status = d.Control<UltraLabel>("lblStatus");
			return status.Visible ? status.Text : null;
		}
	}

	[Fact]
	public void Status_WarnsOfAPastStartOrOfAnotherAppointmentAtThatTime()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		Appointment other = new Appointment(start.AddMinutes(30), start.AddHours(2));
		// A start two days back is in the past.
		Assert.Equal("This appointment occurs in the past.", Status(new Appointment(start.AddDays(-2), start.AddDays(-2).AddHours(1))));
		// The other appointment, 9:30 to 11:00, overlaps 9:00 to 10:00.
		Assert.Equal("Conflicts with another appointment on your Calendar.", Status(new Appointment(start, start.AddHours(1)), other));
		// 9:00 to 9:30 ends just as the other begins, so it is no conflict.
		Assert.Null(Status(new Appointment(start, start.AddMinutes(30)), other));

		Appointment existing = new Appointment(start, start.AddHours(1));
		// A stored appointment does not conflict with itself, but it still conflicts with a
		// different one.
		Assert.Null(Status(existing, existing));
		Assert.Equal("Conflicts with another appointment on your Calendar.", Status(existing, existing, other));
	}

	[Fact]
	public void Title_NamesAllDayEventsAsEvents()
	{
		// Midnight to midnight the next day, marked as all-day.
		DateTime start = DialogDriver.Tomorrow(0);
		Appointment appointment = new Appointment(start, start.AddDays(1)) { AllDayEvent = true, Subject = "Holiday" };
		using (DialogDriver d = Open(appointment))
		{
			// Not yet in the calendar, so the title is Untitled despite its subject; all-day makes
			// it an Event and hides the time combos.
			Assert.Equal("Untitled - Event", d.Dialog.Text);
			Assert.False(d.Control<UltraComboEditor>("cboStartTime").Visible);
		}
		using (DialogDriver d = Open(appointment, appointment))
			Assert.Equal("Holiday - Event", d.Dialog.Text);
	}

	[Fact]
	public void Reminder_ReadsEachUnitBackAsMinutesAndFallsBackTo15Minutes()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		Func<int, DisplayIntervalUnits, string> shown = (interval, units) =>
		{
			Appointment appointment = new Appointment(start, start.AddHours(1));
			appointment.Reminder.DisplayInterval = interval;
			appointment.Reminder.DisplayIntervalUnits = units;
			appointment.Reminder.Enabled = true;
			using (DialogDriver d = Open(appointment, appointment))
				return d.Control<UltraComboEditor>("cboReminder").Text;
		};
		Assert.Equal("10 minutes", shown(10, DisplayIntervalUnits.Minutes));
		Assert.Equal("1 day", shown(1, DisplayIntervalUnits.Days));
		Assert.Equal("2 weeks", shown(2, DisplayIntervalUnits.Weeks));
		// 45 minutes has no list entry, so the combo falls back to 15 minutes.
		Assert.Equal("15 minutes", shown(45, DisplayIntervalUnits.Minutes));

		Appointment none = new Appointment(start, start.AddHours(1));
		// A stored appointment whose reminder was never enabled leaves the box unchecked, unlike a
		// new one.
		using (DialogDriver d = Open(none, none))
			Assert.False(d.Control<UltraCheckEditor>("chkReminder").Checked);
	}
}
