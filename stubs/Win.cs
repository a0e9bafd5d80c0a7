// Stand-in for the control library that the dialog's using lines name (see README.md):
// the shared appearance, value list and text box types, written from the dialog's calls
// alone on plain Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }

	public enum DropDownStyle { Default, DropDown, DropDownList }

	public enum UIElementBorderStyle { Default, None, Solid }

	#region Appearance
	/// <summary>
	/// Colours, image and alignment that a control or item takes on.
	/// </summary>
	public class Appearance
	{
		public object Image { get; set; }
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Color BorderColor { get; set; }
		public string TextHAlignAsString { get; set; }

		/// <summary>
		/// Puts every property back to its default.
		/// </summary>
		public void Reset()
		{
			this.Image				= null;
			this.BackColor			= Color.Empty;
			this.ForeColor			= Color.Empty;
			this.BorderColor		= Color.Empty;
			this.TextHAlignAsString	= null;
		}

		internal Appearance Clone()
		{
			return (Appearance)this.MemberwiseClone();
		}
	}
	#endregion // Appearance

	#region ValueListItem
	/// <summary>
	/// An item of a combo editor: its value, and the text shown for it.
	/// </summary>
	public class ValueListItem
	{
		private readonly Appearance appearance = new Appearance();
		private readonly string displayText;

		internal ValueListItem(object dataValue, string displayText)
		{
			this.DataValue		= dataValue;
			this.displayText	= displayText;
		}

		public object DataValue { get; private set; }

		public Appearance Appearance { get { return this.appearance; } }

		public override string ToString()
		{
			if (null != this.displayText)
				return this.displayText;
			return null == this.DataValue ? string.Empty : this.DataValue.ToString();
		}
	}
	#endregion // ValueListItem

	#region ValueListItemsCollection
	/// <summary>
	/// The items of a combo editor, kept in the combo's own list.
	/// </summary>
	public class ValueListItemsCollection
	{
		private readonly ComboBox.ObjectCollection items;

		internal ValueListItemsCollection(ComboBox.ObjectCollection items)
		{
			this.items = items;
		}

		public int Count { get { return this.items.Count; } }

		public ValueListItem this[int index] { get { return (ValueListItem)this.items[index]; } }

		public ValueListItem Add(object dataValue)
		{
			return this.Add(dataValue, null);
		}

		public ValueListItem Add(object dataValue, string displayText)
		{
			ValueListItem item = new ValueListItem(dataValue, displayText);
			this.items.Add(item);
			return item;
		}

		public void RemoveAt(int index)
		{
			this.items.RemoveAt(index);
		}

		public void Clear()
		{
			this.items.Clear();
		}
	}
	#endregion // ValueListItemsCollection

	#region EmbeddableTextBox
	/// <summary>
	/// The text box that has the focus while a text editor is edited.
	/// </summary>
	public class EmbeddableTextBox : TextBox
	{
	}
	#endregion // EmbeddableTextBox
}
