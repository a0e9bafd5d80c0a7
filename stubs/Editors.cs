// Stand-in for the control library that the dialog's using lines name (see README.md):
// the text, combo, check and colour editors, on plain Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	#region UltraTextEditor
	/// <summary>
	/// A text editor; it is its own embeddable text box, so it is the form's ActiveControl while
	/// it has the focus.
	/// </summary>
	public class UltraTextEditor : EmbeddableTextBox, ISupportInitialize
	{
		public bool AlwaysInEditMode { get; set; }

		public ScrollBars Scrollbars
		{
			get { return this.ScrollBars; }
			set { this.ScrollBars = value; }
		}

		public void BeginInit() { }

		public void EndInit() { }
	}
	#endregion // UltraTextEditor

	#region UltraComboEditor
	/// <summary>
	/// A combo whose items each carry a value, a display text and an image drawn beside it.
	/// </summary>
	public class UltraComboEditor : ComboBox, ISupportInitialize
	{
		private readonly ValueListItemsCollection items;

		public event EventHandler ValueChanged;

		public UltraComboEditor()
		{
			this.items		= new ValueListItemsCollection(base.Items);
			this.DrawMode	= DrawMode.OwnerDrawFixed;
		}

		public new ValueListItemsCollection Items { get { return this.items; } }

		public new DropDownStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
			set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		public new ValueListItem SelectedItem { get { return base.SelectedItem as ValueListItem; } }

		/// <summary>
		/// The selected item's DataValue; setting it selects the item that holds an equal value,
		/// or none.
		/// </summary>
		public object Value
		{
			get { return null == this.SelectedItem ? null : this.SelectedItem.DataValue; }
			set
			{
				int index = -1;
				for (int i = 0; i < this.items.Count && index == -1; i++)
				{
					if (object.Equals(this.items[i].DataValue, value))
						index = i;
				}
				this.SelectedIndex = index;
			}
		}

		public UltraComboEditor Editor { get { return this; } }

		public bool IsDroppedDown { get { return this.DroppedDown; } }

		/// <summary>
		/// The index of the item shown with exactly this text, or -1.
		/// </summary>
		public new int FindString(string text)
		{
			return this.FindStringExact(text);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Text typed over the selected item leaves no item selected, so that a change of the
			// list does not bring the item's text back.
			if (base.DropDownStyle == ComboBoxStyle.DropDown && this.SelectedIndex >= 0 && this.Text != base.SelectedItem.ToString())
			{
				string text			= this.Text;
				this.SelectedIndex	= -1;
				this.Text			= text;
				return;
			}
			base.OnTextChanged(e);
			if (null != this.ValueChanged)
				this.ValueChanged(this, e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				ValueListItem item	= this.items[e.Index];
				Image image			= item.Appearance.Image as Image;
				Rectangle bounds	= e.Bounds;
				if (null != image)
				{
					e.Graphics.DrawImage(image, bounds.X + 2, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
					bounds.X		+= image.Width + 4;
					bounds.Width	-= image.Width + 4;
				}
				TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, bounds, e.ForeColor,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
			e.DrawFocusRectangle();
		}

		public void BeginInit() { }

		public void EndInit() { }
	}
	#endregion // UltraComboEditor

	#region UltraCheckEditor
	public class UltraCheckEditor : CheckBox
	{
		public Color BackColorInternal
		{
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}

		public bool UseMnemonics
		{
			get { return this.UseMnemonic; }
			set { this.UseMnemonic = value; }
		}
	}
	#endregion // UltraCheckEditor

	#region UltraColorPicker
	/// <summary>
	/// Shows a colour as a swatch and its name; a click lets the user choose another.
	/// </summary>
	public class UltraColorPicker : Control, ISupportInitialize
	{
		private Color color;

		public UltraColorPicker()
		{
			this.BackColor = SystemColors.Window;
		}

		public Color Color
		{
			get { return this.color; }
			set
			{
				this.color	= value;
				this.Text	= value.IsEmpty ? string.Empty : value.Name;
				this.Invalidate();
			}
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			using (ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = this.color;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					this.Color = dialog.Color;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle swatch = new Rectangle(3, 3, 2 * (this.Height - 6), this.Height - 7);
			using (Brush brush = new SolidBrush(this.color))
				e.Graphics.FillRectangle(brush, swatch);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, swatch);
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, this.Width - 1, this.Height - 1);
			TextRenderer.DrawText(e.Graphics, this.Text, this.Font,
				new Rectangle(swatch.Right + 4, 0, this.Width - swatch.Right - 4, this.Height), this.ForeColor,
				TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
		}

		public void BeginInit() { }

		public void EndInit() { }
	}
	#endregion // UltraColorPicker
}
