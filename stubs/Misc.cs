// Stand-in for the control library that the dialog's using lines name (see README.md):
// the label and the button, on plain Windows Forms.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	#region UltraLabel
	public class UltraLabel : Label
	{
		private Appearance appearance = new Appearance();

		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public Appearance Appearance
		{
			get { return this.appearance; }
			set
			{
				this.appearance = value;
				if (!value.BackColor.IsEmpty)
					this.BackColor = value.BackColor;
				if (!value.ForeColor.IsEmpty)
					this.ForeColor = value.ForeColor;
				if (value.TextHAlignAsString == "Left")
					this.TextAlign = ContentAlignment.MiddleLeft;
			}
		}

		public UIElementBorderStyle BorderStyleOuter
		{
			get { return this.BorderStyle == BorderStyle.FixedSingle ? UIElementBorderStyle.Solid : UIElementBorderStyle.None; }
			set { this.BorderStyle = value == UIElementBorderStyle.Solid ? BorderStyle.FixedSingle : BorderStyle.None; }
		}

		public bool WrapText { get; set; }
	}
	#endregion // UltraLabel

	#region UltraButton
	public class UltraButton : Button
	{
		private Appearance appearance = new Appearance();

		public Appearance Appearance
		{
			get { return this.appearance; }
			set
			{
				this.appearance = value;
				this.Image		= value.Image as Image;
			}
		}

		/// <summary>
		/// Only stored in this stub; the library's UltraButton draws pixels of this colour in its
		/// image as transparent.
		/// </summary>
		public Color ImageTransparentColor { get; set; }

		public DefaultableBoolean UseHotTracking { get; set; }
	}
	#endregion // UltraButton
}
