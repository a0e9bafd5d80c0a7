using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinSchedule.Samples;
using Infragistics.Win.UltraWinToolbars;

/// <summary>
/// Opens the dialog as the calendar program does, and drives it as a user would: through its
/// controls, its menu bar and toolbar, and the modal windows it opens.
/// </summary>
sealed class DialogDriver : IDisposable
{
	public readonly UltraCalendarInfo Calendar = new UltraCalendarInfo();
	public readonly Outlook2003AppointmentDialog Dialog = new Outlook2003AppointmentDialog();
	private Timer timer;

	public static DateTime Tomorrow(int hour)
	{
		return DateTime.Today.AddDays(1).AddHours(hour);
	}

	public DialogDriver Open(Appointment appointment)
	{
		this.Dialog.Show(appointment, this.Calendar);
		Application.DoEvents();
		return this;
	}

	public T Control<T>(string name)
	{
		return (T)typeof(Outlook2003AppointmentDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Dialog);
	}

	/// <summary>
	/// The item with this caption on the menu bar or toolbar, or in a menu: "Edit/Cu&amp;t".
	/// </summary>
	public ToolStripItem Item(string path)
	{
		ToolStripItemCollection items = null;
		ToolStripItem item = null;
		foreach (string caption in path.Split('/'))
		{
			item = items == null
				? this.Dialog.Controls.OfType<UltraToolbarsDockArea>().SelectMany(area => area.Controls.OfType<ToolStrip>())
					.SelectMany(strip => strip.Items.Cast<ToolStripItem>()).First(i => i.Text.Replace("&", "") == caption)
				: items.Cast<ToolStripItem>().First(i => i.Text.Replace("&", "") == caption);
			items = item is ToolStripMenuItem ? ((ToolStripMenuItem)item).DropDownItems : null;
		}
		return item;
	}

	public void Click(string path)
	{
		this.Item(path).PerformClick();
		Application.DoEvents();
	}

	/// <summary>
	/// Opens a menu of the menu bar, and closes it again.
	/// </summary>
	public ToolStripMenuItem OpenMenu(string caption)
	{
		ToolStripMenuItem menu = (ToolStripMenuItem)this.Item(caption);
		menu.ShowDropDown();
		menu.HideDropDown();
		return menu;
	}

	/// <summary>
	/// Answers the next modal window the dialog opens, from a timer that ticks in its loop.
	/// </summary>
	public void WhenModal(Action<Form> answer)
	{
		Timer timer = this.timer = new Timer { Interval = 50 };
		timer.Tick += delegate
		{
			Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != this.Dialog && form.Visible);
			if (modal == null)
				return;
			timer.Dispose();
			answer(modal);
		};
		timer.Start();
	}

	/// <summary>
	/// Raises KeyDown on the control as a key pressed while it has the focus does.
	/// </summary>
	public static void KeyDown(Control control, Keys keys)
	{
		typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(keys) });
		Application.DoEvents();
	}

	public static string MessageText(Form messageBox)
	{
		return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
	}

	public static void Press(Form modal, string button)
	{
		modal.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
	}

	public void Dispose()
	{
		if (this.timer != null)
			this.timer.Dispose();
		this.Dialog.Dispose();
	}
}
