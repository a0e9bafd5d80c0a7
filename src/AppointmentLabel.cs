using System;
using System.Drawing;
namespace Infragistics.Win.UltraWinSchedule.Samples
{
	#region AppointmentLabel
	/// <summary>
	/// A label an appointment can carry: its text and its colour, with a small swatch of the
	/// colour for the label combo. The combo shows it by its DisplayText.
	/// </summary>
	public class AppointmentLabel
	{
		private string displayText										= null;
		private Color color												= Color.Empty;
		private Image image												= null;

		public AppointmentLabel(string displayText, Color color)
		{
			this.displayText	= displayText;
			this.color			= color;
			this.image			= new Bitmap(12, 12);
			using (Graphics graphics = Graphics.FromImage(this.image))
			{
				using (Brush brush = new SolidBrush(color))
					graphics.FillRectangle(brush, 0, 0, 11, 11);
				graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, 11, 11);
			}
		}

		public string DisplayText { get { return this.displayText; } }

		public Color Color { get { return this.color; } }

		public Image Image { get { return this.image; } }

		public override string ToString()
		{
			return this.displayText;
		}
	}
	#endregion // AppointmentLabel
}
