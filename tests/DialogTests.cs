/*
 * Each test drives the appointment dialog through DialogDriver the way a user would, one fact for
 * each of its jobs. A test builds an appointment for tomorrow and, where it needs an existing one,
 * adds it to the driver's calendar before opening, since that is what makes the dialog treat it as
 * stored rather than new. It then changes controls by their field names, clicks menu and toolbar
 * items by caption, and reads back the controls or the calendar's appointments. A modal window is
 * answered by a WhenModal callback that is registered before the click that opens it, because that
 * click does not return until the window closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using Infragistics.Win.UltraWinSchedule.Samples;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// One test a job of the dialog (jobs 1 to 16), each driven as a user would.
/// </summary>
public class DialogTests
{
	[Fact]
	public void NewAppointment_OpensUntitledWithItsTimesAndDefaults()
	{
		// Nine tomorrow keeps the start in the future, so the status label stays hidden; a past
		// start would show the past-appointment warning.
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddMinutes(30))))
		{
			// The appointment is not in the calendar, so the title reads Untitled even before a
			// subject is typed.
			Assert.Equal("Untitled - Appointment", d.Dialog.Text);
			Assert.Equal(start.Date, d.Control<UltraCalendarCombo>("dtpStartTime").Value.Date);
			Assert.Equal(start.Date, d.Control<UltraCalendarCombo>("dtpEndTime").Value.Date);
			Assert.Equal(start.ToShortTimeString(), d.Control<UltraComboEditor>("cboStartTime").Text);
			Assert.Equal(start.AddMinutes(30).ToShortTimeString(), d.Control<UltraComboEditor>("cboEndTime").Text);
			// A new appointment gets the reminder checked at 15 minutes, although its own reminder
			// was never set.
			Assert.True(d.Control<UltraCheckEditor>("chkReminder").Checked);
			Assert.Equal("15 minutes", d.Control<UltraComboEditor>("cboReminder").Text);
			Assert.Equal("None", d.Control<UltraComboEditor>("cboLabel").Text);
			Assert.False(d.Control<UltraLabel>("lblStatus").Visible);
		}
	}

	[Fact]
	public void ExistingAppointment_ShowsWhatWasStored()
	{
		DateTime start = DialogDriver.Tomorrow(10);
		using (DialogDriver d = new DialogDriver())
		{
			// Adding the appointment to the calendar before Open makes the dialog load every field
			// from it.
			Appointment appointment = d.Calendar.Appointments.Add(new Appointment(start, start.AddHours(2)));
			appointment.Subject = "Review";
			appointment.Location = "Lab";
			appointment.Description = "Bring the figures";
			appointment.BarColor = Color.Red;
			// Label and remarks are not members of Appointment; the dialog reads them from the
			// ExtendedAppointmentInfo kept in Tag.
			ExtendedAppointmentInfo info = new ExtendedAppointmentInfo(appointment);
			info.Label = new AppointmentLabel("Business", Color.Blue);
			info.Remarks = "Quarterly";
			appointment.Tag = info;
			appointment.Reminder.DisplayInterval = 2;
			appointment.Reminder.DisplayIntervalUnits = DisplayIntervalUnits.Hours;
			appointment.Reminder.Enabled = true;
			d.Open(appointment);

			Assert.Equal("Review - Appointment", d.Dialog.Text);
			Assert.Equal("Review", d.Control<UltraTextEditor>("txtSubject").Text);
			Assert.Equal("Lab", d.Control<UltraComboEditor>("cboLocation").Text);
			Assert.Equal("Business", d.Control<UltraComboEditor>("cboLabel").Text);
			Assert.Equal("Quarterly", d.Control<UltraTextEditor>("txtRemarks").Text);
			Assert.Equal("Bring the figures", d.Control<UltraTextEditor>("txtDescription").Text);
			Assert.Equal(Color.Red, d.Control<UltraColorPicker>("clrBarColor").Color);
			Assert.Equal(start.AddHours(2).ToShortTimeString(), d.Control<UltraComboEditor>("cboEndTime").Text);
			// Two hours is shown as its own list entry and is not converted to minutes.
			Assert.Equal("2 hours", d.Control<UltraComboEditor>("cboReminder").Text);
			Assert.False(d.Control<UltraLabel>("lblStatus").Visible);
		}
	}

	[Fact]
	public void Show_RefusesANullAppointmentOrCalendarAndAnotherCalendarsAppointment()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		// This appointment belongs to a fresh UltraCalendarInfo and not to the driver's, which is
		// what the third call must refuse.
		Appointment appointment = new UltraCalendarInfo().Appointments.Add(new Appointment(start, start.AddHours(1)));
		using (DialogDriver d = new DialogDriver())
		{
			// Assert.Throws matches the exact type, so each refusal must throw Exception itself
			// and not a derived type.
			Assert.StartsWith("The dialog cannot be displayed for a null or disposed Appointment",
				Assert.Throws<Exception>(() => d.Dialog.Show(null, d.Calendar)).Message);
			Assert.StartsWith("The dialog cannot be displayed for a null or disposed UltraCalendarInfo",
				Assert.Throws<Exception>(() => d.Dialog.Show(appointment, null)).Message);
			Assert.StartsWith("The specified appointment belongs to a different UltraCalendarInfo",
				Assert.Throws<Exception>(() => d.Dialog.Show(appointment, d.Calendar)).Message);
		}
	}

	[Fact]
	public void Save_WritesEveryFieldAndAddsANewAppointmentOnceAsACopy()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		// The original never joins a calendar, so saving has to decide between adding and
		// updating.
		Appointment original = new Appointment(start, start.AddMinutes(30));
		using (DialogDriver d = new DialogDriver().Open(original))
		{
			d.Control<UltraTextEditor>("txtSubject").Text = "Planning";
			d.Control<UltraComboEditor>("cboLocation").Text = "Room 7";
			d.Control<UltraComboEditor>("cboLabel").Text = "Personal";
			// Date and time are set on separate controls; the saved start joins the picker's date
			// with the combo's time, here the day after tomorrow at 10:00.
			d.Control<UltraCalendarCombo>("dtpStartTime").Value = start.AddDays(1);
			d.Control<UltraCalendarCombo>("dtpEndTime").Value = start.AddDays(1);
			d.Control<UltraComboEditor>("cboStartTime").Text = start.AddHours(1).ToShortTimeString();
			d.Control<UltraComboEditor>("cboEndTime").Text = start.AddHours(3).ToShortTimeString();
			// "1 day" is saved as 24 × 60 = 1440 minutes, with the units set to Minutes.
			d.Control<UltraComboEditor>("cboReminder").Text = "1 day";
			d.Control<UltraTextEditor>("txtRemarks").Text = "Bring slides";
			d.Control<UltraTextEditor>("txtDescription").Text = "Next quarter";
			d.Click("File/Save");

			// Single proves exactly one appointment was added; NotSame together with the
			// original's null CalendarInfo proves the calendar got a copy.
			Appointment saved = d.Calendar.Appointments.Single();
			Assert.NotSame(original, saved);
			Assert.Null(original.CalendarInfo);
			Assert.Equal("Planning", saved.Subject);
			Assert.Equal("Room 7", saved.Location);
			Assert.Equal(start.AddDays(1).AddHours(1), saved.StartDateTime);
			Assert.Equal(start.AddDays(1).AddHours(3), saved.EndDateTime);
			Assert.Equal(1440, saved.Reminder.DisplayInterval);
			Assert.Equal(DisplayIntervalUnits.Minutes, saved.Reminder.DisplayIntervalUnits);
			ExtendedAppointmentInfo info = (ExtendedAppointmentInfo)saved.Tag;
			Assert.Equal("Personal", info.Label.DisplayText);
			// Choosing a label also paints the appointment's background in that label's colour.
			Assert.Equal(info.Label.Color, saved.Appearance.BackColor);
			Assert.Equal("Bring slides", info.Remarks);
			Assert.Equal("Next quarter", saved.Description);

			d.Control<UltraTextEditor>("txtSubject").Text = "Planning, again";
			d.Control<UltraCheckEditor>("chkReminder").Checked = false;
			d.Control<UltraComboEditor>("cboLabel").Text = "None";
			d.Click("File/Save");
			Assert.Same(saved, d.Calendar.Appointments.Single());
			Assert.Equal("Planning, again", saved.Subject);
			Assert.False(saved.HasReminder);
			// Going back to the "None" label resets the background to Color.Empty.
			Assert.Equal(Color.Empty, saved.Appearance.BackColor);
		}
	}

	[Fact]
	public void SaveAndClose_WarnsOfAnUnreadableTimeAndElseSavesAndCloses()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddMinutes(30))))
		{
			string warning = null;
			// "soon" cannot be read as a time, so saving has to stop with a warning.
			d.Control<UltraComboEditor>("cboStartTime").Text = "soon";
			d.WhenModal(box => { warning = DialogDriver.MessageText(box); DialogDriver.Press(box, "OK"); });
			d.Click("Save and Close");
			Assert.StartsWith("You must specify a valid date and/or time.", warning);
			// After the warning is dismissed the dialog stays open and nothing is saved.
			Assert.True(d.Dialog.Visible);

			d.Control<UltraComboEditor>("cboStartTime").Text = start.ToShortTimeString();
			d.Control<UltraTextEditor>("txtSubject").Text = "Lunch";
			d.Click("Save and Close");
			Assert.False(d.Dialog.Visible);
			Assert.Equal("Lunch", d.Calendar.Appointments.Single().Subject);
		}
	}

	[Fact]
	public void Delete_AsksForAnExistingAppointmentAndRemovesItOnYes()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver())
		{
			Appointment appointment = d.Calendar.Appointments.Add(new Appointment(start, start.AddHours(1)));
			d.Open(appointment);
			string question = null;
			// The first answer is No, so the appointment must stay in the calendar and the dialog
			// stay open.
			d.WhenModal(box => { question = DialogDriver.MessageText(box); DialogDriver.Press(box, "No"); });
			d.Click("Delete");
			Assert.Equal("This item has been changed. Are you sure you want to delete it?", question);
			Assert.True(d.Calendar.Appointments.Contains(appointment));
			Assert.True(d.Dialog.Visible);

			d.WhenModal(box => DialogDriver.Press(box, "Yes"));
			// Ctrl+D pressed on the dialog deletes just as the toolbar item does; this time Yes is
			// pressed, so the appointment is removed and the dialog closes.
			DialogDriver.KeyDown(d.Dialog, Keys.Control | Keys.D);
			Assert.False(d.Calendar.Appointments.Contains(appointment));
			Assert.False(d.Dialog.Visible);
		}
		// An appointment that was never stored is deleted without a question; the callback only
		// sets asked if a window appears.
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(1))))
		{
			bool asked = false;
			d.WhenModal(box => { asked = true; box.Close(); });
			d.Click("Delete");
			Assert.False(asked);
			// With nothing stored to remove, the dialog stays open.
			Assert.True(d.Dialog.Visible);
		}
	}

	[Fact]
	public void Close_ClosesWithoutSaving()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(1))))
		{
			d.Control<UltraTextEditor>("txtSubject").Text = "Unsaved";
			d.Click("File/Close");
			Assert.False(d.Dialog.Visible);
			// Closing discards the typed subject and adds nothing to the calendar.
			Assert.Empty(d.Calendar.Appointments);
		}
	}

	[Fact]
	public void EditMenu_EnablesWhatAppliesAndActsOnTheFocusedEditor()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(1))))
		{
			UltraTextEditor subject = d.Control<UltraTextEditor>("txtSubject");
			subject.Text = "Weekly sync";
			subject.Focus();
			// Clearing the clipboard first makes the Paste state predictable.
			Clipboard.Clear();
			d.Click("Edit/Select All");
			Assert.Equal(subject.Text.Length, subject.SelectionLength);
			// Opening the menu refreshes the enabled states that are read afterwards; the item
			// collection is kept for the last check.
			ToolStripItemCollection items = d.OpenMenu("Edit").DropDownItems;
			// With all of the text selected and the clipboard empty, Undo and Paste are off, while
			// Cut, Copy and Select All are on.
			Assert.Equal(new[] { false, true, true, false, true },
				new[] { "Undo", "Cut", "Copy", "Paste", "Select All" }.Select(i => d.Item("Edit/" + i).Enabled));

			// Cut empties the editor and fills the clipboard, so after the menu is reopened Paste
			// is on and Copy is off.
			d.Click("Edit/Cut");
			Assert.Equal("", subject.Text);
			d.OpenMenu("Edit");
			Assert.True(d.Item("Edit/Paste").Enabled);
			Assert.False(d.Item("Edit/Copy").Enabled);
			d.Click("Edit/Paste");
			Assert.Equal("Weekly sync", subject.Text);

			// A focused label combo is not a text editor, so every item of the Edit menu is
			// disabled.
			d.Control<UltraComboEditor>("cboLabel").Focus();
			d.OpenMenu("Edit");
			Assert.All(items.OfType<ToolStripMenuItem>(), item => Assert.False(item.Enabled));
		}
	}

	[Fact]
	public void AllDayEvent_HidesTheTimeCombosAndResetsTheirTimes()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(1))))
		{
			UltraComboEditor startTime = d.Control<UltraComboEditor>("cboStartTime");
			// The start time is moved to noon before all-day is checked, to show that checking
			// resets it to the appointment's own 9:00.
			startTime.Text = start.AddHours(3).ToShortTimeString();
			d.Control<UltraCheckEditor>("chkAllDayEvent").Checked = true;
			Assert.False(startTime.Visible);
			Assert.False(d.Control<UltraComboEditor>("cboEndTime").Visible);
			Assert.Equal(start.ToShortTimeString(), startTime.Text);
			d.Control<UltraCheckEditor>("chkAllDayEvent").Checked = false;
			// Unchecking all-day brings the time combos back.
			Assert.True(startTime.Visible);
		}
	}

	[Fact]
	public void Reminder_UncheckedDisablesTheIntervalAndTheBell()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(1))))
		{
			d.Control<UltraCheckEditor>("chkReminder").Checked = false;
			Assert.False(d.Control<UltraComboEditor>("cboReminder").Enabled);
			Assert.False(d.Control<UltraButton>("cmdReminder").Enabled);
		}
	}

	[Fact]
	public void StartTime_MovesTheEndTimeToHalfAnHourLater()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(2))))
		{
			UltraComboEditor startTime = d.Control<UltraComboEditor>("cboStartTime");
			// The end that is asserted, 14:30, fixes index 28 as 14:00, which is 28 half-hour
			// steps from midnight; the end follows half an hour later.
			startTime.SelectedIndex = 28;
			Assert.Equal(DateTime.Today.AddHours(14.5).ToShortTimeString(), d.Control<UltraComboEditor>("cboEndTime").Text);
			// A typed time off the half-hour grid, 16:15, still moves the end to 16:45.
			startTime.Text = DateTime.Today.AddHours(16.25).ToShortTimeString();
			Assert.Equal(DateTime.Today.AddHours(16.75).ToShortTimeString(), d.Control<UltraComboEditor>("cboEndTime").Text);
		}
	}

	[Fact]
	public void ReminderSound_OkStoresTheChoiceAndCancelChangesNothing()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver())
		{
			Appointment appointment = d.Calendar.Appointments.Add(new Appointment(start, start.AddHours(1)));
			d.Open(appointment);
			// The reminder must be checked, or the bell button is disabled, as the reminder test
			// shows.
			d.Control<UltraCheckEditor>("chkReminder").Checked = true;
			d.WhenModal(sound =>
			{
				// The sound window has exactly one text box, for the file, and one check box, for
				// playing it.
				sound.Controls.OfType<TextBox>().Single().Text = "chime.wav";
				sound.Controls.OfType<CheckBox>().Single().Checked = false;
				DialogDriver.Press(sound, "OK");
			});
			d.Control<UltraButton>("cmdReminder").PerformClick();
			// After OK the choice is already in the appointment's Tag, with no save needed.
			ExtendedAppointmentInfo info = (ExtendedAppointmentInfo)appointment.Tag;
			Assert.Equal("chime.wav", info.ReminderSound);
			Assert.False(info.PlayReminderSound);

			string shown = null;
			d.WhenModal(sound =>
			{
				// The second window opens showing the stored choice; Cancel leaves that choice
				// unchanged.
				shown = sound.Controls.OfType<TextBox>().Single().Text;
				sound.Controls.OfType<TextBox>().Single().Text = "bell.wav";
				DialogDriver.Press(sound, "Cancel");
			});
			d.Control<UltraButton>("cmdReminder").PerformClick();
			Assert.Equal("chime.wav", shown);
			Assert.Equal("chime.wav", info.ReminderSound);
		}
	}

	[Fact]
	public void SchedulingTab_ListsEveryAppointmentAndPastOnesInRed()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver())
		{
			// A past, all-day appointment with no location and no label covers the fallback cells
			// and the red colour.
			Appointment past = d.Calendar.Appointments.Add(new Appointment(start.AddDays(-3), start.AddDays(-3).AddHours(1)));
			past.Subject = "Retro";
			past.AllDayEvent = true;
			Appointment future = d.Calendar.Appointments.Add(new Appointment(start, start.AddHours(1)));
			future.Subject = "Demo";
			future.Location = "Hall";
			future.Tag = new ExtendedAppointmentInfo(future) { Label = new AppointmentLabel("Important", Color.Yellow) };
			d.Open(new Appointment(start.AddDays(1), start.AddDays(1).AddHours(1)));
			// The scheduling page is reached through the plain TabControl inside ultraTabControl1,
			// where page index 1 is scheduling.
			TabControl tabs = d.Control<Control>("ultraTabControl1").Controls.OfType<TabControl>().Single();
			tabs.SelectedIndex = 1;

			ListView list = d.Control<ListView>("lvwScheduling");
			// The columns are subject, location, label, start date, start time, end date, end time
			// and all-day.
			Assert.Equal(new[] { "Demo", "Hall", "Important", start.ToShortDateString(), start.ToShortTimeString(),
				start.ToShortDateString(), start.AddHours(1).ToShortTimeString(), "No" },
				list.Items.Cast<ListViewItem>().Single(i => i.Text == "Demo").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
			ListViewItem retro = list.Items.Cast<ListViewItem>().Single(i => i.Text == "Retro");
			// Columns 1, 2 and 7 show "None" for the empty location and label and "Yes" for
			// all-day.
			Assert.Equal(new[] { "None", "None", "Yes" }, new[] { 1, 2, 7 }.Select(i => retro.SubItems[i].Text));
			Assert.Equal(Color.Red, retro.ForeColor);

			tabs.SelectedIndex = 0;
			d.Control<UltraTextEditor>("txtSubject").Text = "Added";
			d.Click("File/Save");
			tabs.SelectedIndex = 1;
			// Reselecting the page after a save refreshes the list, so the saved appointment joins
			// the two already there.
			Assert.Equal(3, list.Items.Count);
		}
	}

	[Fact]
	public void Locations_EnterAddsNewOnesUpToFiveAndTheyAreOfferedNextTime()
	{
		string path = @"Software\Infragistics\Outlook2003AppointmentDialog";
		// The current user's location list is cleared first so that earlier runs cannot change the
		// counts; CreateSubKey opens the key or creates it, and passing false makes the delete
		// quiet when nothing is there.
		Registry.CurrentUser.CreateSubKey(path).DeleteSubKeyTree("LocationList", false);
		DateTime start = DialogDriver.Tomorrow(9);
		// Seven entries with "Room 2" typed twice: the repeat is not added again, and adding a
		// sixth distinct text drops the oldest, "Room 1".
		string[] typed = { "Room 1", "Room 2", "Room 3", "Room 2", "Room 4", "Room 5", "Room 6" };
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(1))))
		{
			UltraComboEditor location = d.Control<UltraComboEditor>("cboLocation");
			foreach (string text in typed)
			{
				location.Text = text;
				DialogDriver.KeyDown(location, Keys.Return);
			}
			Assert.Equal(new[] { "Room 2", "Room 3", "Room 4", "Room 5", "Room 6" }, Enumerable.Range(0, location.Items.Count).Select(i => location.Items[i].ToString()));
			d.Click("File/Close");
		}
		// The list is the user's own: a standard user may not write the machine-wide hive.
		Assert.Equal(5, Registry.CurrentUser.OpenSubKey(path + @"\LocationList").SubKeyCount);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(1))))
		{
			UltraComboEditor location = d.Control<UltraComboEditor>("cboLocation");
			// On the next open the same five are offered; the comparison lowercases and sorts
			// them, so neither case nor order is checked.
			Assert.Equal(new[] { "room 2", "room 3", "room 4", "room 5", "room 6" },
				Enumerable.Range(0, location.Items.Count).Select(i => location.Items[i].ToString().ToLowerInvariant()).OrderBy(s => s));
		}
	}

	[Fact]
	public void Labels_OfferElevenEachWithItsColourSwatch()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver().Open(new Appointment(start, start.AddHours(1))))
		{
			ValueListItemsCollection items = d.Control<UltraComboEditor>("cboLabel").Items;
			// Eleven items; the loop starts at 1 and skips item 0, the "None" entry.
			Assert.Equal(11, items.Count);
			for (int i = 1; i < items.Count; i++)
			{
				AppointmentLabel label = (AppointmentLabel)items[i].DataValue;
				Assert.Equal(label.DisplayText, items[i].ToString());
				// Each swatch's pixel (5,5) must be its label's colour; ToArgb lets named and
				// unnamed colours of the same value compare equal.
				Assert.Equal(label.Color.ToArgb(), ((Bitmap)items[i].Appearance.Image).GetPixel(5, 5).ToArgb());
			}
			Assert.Equal("PhoneCall", items[10].ToString());
		}
	}

	[Fact]
	public void BarColor_ShowsTheAppointmentsColourAndSaveStoresTheChosenOne()
	{
		DateTime start = DialogDriver.Tomorrow(9);
		using (DialogDriver d = new DialogDriver())
		{
			Appointment appointment = d.Calendar.Appointments.Add(new Appointment(start, start.AddHours(1)));
			appointment.BarColor = Color.Orange;
			d.Open(appointment);
			UltraColorPicker picker = d.Control<UltraColorPicker>("clrBarColor");
			Assert.Equal(Color.Orange, picker.Color);
			picker.Color = Color.Teal;
			d.Click("File/Save");
			// The colour picked in the dialog reaches BarColor only through Save.
			Assert.Equal(Color.Teal, appointment.BarColor);
		}
	}
}
