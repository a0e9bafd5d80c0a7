// Stand-in for the control library that the dialog's using lines name (see README.md):
// the date picker of the calendar combo, on plain Windows Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
	/// <summary>
	/// A button of the date picker's drop-down; the picker here has none of its own to show.
	/// </summary>
	public class DateButton
	{
	}

	#region UltraCalendarCombo
	public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
	{
		private readonly List<DateButton> dateButtons = new List<DateButton>();

		public List<DateButton> DateButtons { get { return this.dateButtons; } }

		/// <summary>
		/// The format string the date is shown in.
		/// </summary>
		public new string Format
		{
			get { return this.CustomFormat; }
			set
			{
				base.Format			= DateTimePickerFormat.Custom;
				this.CustomFormat	= value;
			}
		}

		public int NonAutoSizeHeight { get; set; }

		public void BeginInit() { }

		public void EndInit() { }
	}
	#endregion // UltraCalendarCombo
}
