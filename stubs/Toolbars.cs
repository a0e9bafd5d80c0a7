// Stand-in for the control library that the dialog's using lines name (see README.md):
// the toolbars manager, its tools and dock areas, on plain Windows Forms menus and tool strips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003 }

	public enum ToolDisplayStyle { DefaultForToolType, ImageAndText }

	public enum DockedPosition { Left, Right, Top, Bottom }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool)
		{
			this.Tool = tool;
		}

		public ToolBase Tool { get; private set; }
	}

	public class BeforeToolDropdownEventArgs : EventArgs
	{
		public BeforeToolDropdownEventArgs(ToolBase tool)
		{
			this.Tool = tool;
		}

		public ToolBase Tool { get; private set; }
	}

	#region Tool properties
	public class AppearancesSmall
	{
		private Appearance appearance = new Appearance();

		public Appearance Appearance
		{
			get { return this.appearance; }
			set { this.appearance = value; }
		}
	}

	/// <summary>
	/// What a root tool and every instance of it share; each menu or toolbar item that shows
	/// the tool follows its Enabled.
	/// </summary>
	public class SharedProps
	{
		internal readonly List<ToolStripItem> Items		= new List<ToolStripItem>();
		private readonly AppearancesSmall appearancesSmall	= new AppearancesSmall();
		private bool enabled								= true;

		public string Caption { get; set; }
		public string ToolTipText { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public Shortcut Shortcut { get; set; }

		public AppearancesSmall AppearancesSmall { get { return this.appearancesSmall; } }

		public bool Enabled
		{
			get { return this.enabled; }
			set
			{
				this.enabled = value;
				foreach (ToolStripItem item in this.Items)
					item.Enabled = value;
			}
		}
	}

	public class InstanceProps
	{
		public bool IsFirstInGroup { get; set; }
	}
	#endregion // Tool properties

	#region Tools
	public abstract class ToolBase
	{
		private readonly InstanceProps instanceProps = new InstanceProps();

		protected ToolBase(string key)
		{
			this.Key			= key;
			this.SharedProps	= new SharedProps();
		}

		public string Key { get; private set; }

		public SharedProps SharedProps { get; internal set; }

		public InstanceProps InstanceProps { get { return this.instanceProps; } }
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class PopupMenuTool : ToolBase
	{
		private readonly ToolsCollection tools = new ToolsCollection();

		public PopupMenuTool(string key) : base(key) { }

		public ToolsCollection Tools { get { return this.tools; } }
	}

	public class ToolsCollection : List<ToolBase>
	{
		public ToolBase this[string key] { get { return this.Find(tool => tool.Key == key); } }
	}
	#endregion // Tools

	#region UltraToolbar
	public class UltraToolbar
	{
		private readonly ToolsCollection nonInheritedTools = new ToolsCollection();

		public UltraToolbar(string key)
		{
			this.Key			= key;
			this.DockedPosition	= DockedPosition.Top;
		}

		public string Key { get; private set; }
		public string Text { get; set; }
		public bool IsMainMenuBar { get; set; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public DockedPosition DockedPosition { get; set; }

		public ToolsCollection NonInheritedTools { get { return this.nonInheritedTools; } }
	}
	#endregion // UltraToolbar

	#region UltraToolbarsManager
	/// <summary>
	/// Holds the root tools and the toolbars; a tool put in a toolbar or a popup menu is an
	/// instance of the root tool with its key and shares that root's SharedProps.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private readonly List<UltraToolbar> toolbars	= new List<UltraToolbar>();
		private readonly ToolsCollection tools		= new ToolsCollection();

		public event ToolClickEventHandler ToolClick;
		public event BeforeToolDropdownEventHandler BeforeToolDropdown;

		public UltraToolbarsManager(IContainer container)
		{
			container.Add(this);
		}

		public Control DockWithinContainer { get; set; }
		public Type DockWithinContainerBaseType { get; set; }
		public int DesignerFlags { get; set; }
		public Color ImageTransparentColor { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public ToolbarStyle Style { get; set; }

		public List<UltraToolbar> Toolbars { get { return this.toolbars; } }

		public ToolsCollection Tools { get { return this.tools; } }

		public void BeginInit() { }

		/// <summary>
		/// Joins each instance to its root tool, fills the container's dock areas, and watches
		/// the form's keys for the tools' shortcuts.
		/// </summary>
		public void EndInit()
		{
			Form form			= (Form)this.DockWithinContainer;
			form.KeyPreview		= true;
			form.KeyDown		+= new KeyEventHandler(this.form_KeyDown);
			foreach (UltraToolbar toolbar in this.toolbars)
				this.JoinInstances(toolbar.NonInheritedTools);
			foreach (ToolBase tool in this.tools)
			{
				if (tool is PopupMenuTool)
					this.JoinInstances(((PopupMenuTool)tool).Tools);
			}
			foreach (Control control in form.Controls)
			{
				UltraToolbarsDockArea dockArea = control as UltraToolbarsDockArea;
				if (null != dockArea && dockArea.ToolbarsManager == this)
					dockArea.ShowToolbars();
			}
		}

		/// <summary>
		/// Pressing an enabled tool's shortcut raises ToolClick, as choosing the tool does.
		/// </summary>
		private void form_KeyDown(object sender, KeyEventArgs e)
		{
			ToolBase tool = this.tools.Find(root => root.SharedProps.Shortcut != Shortcut.None && (Keys)root.SharedProps.Shortcut == e.KeyData);
			if (null == tool || !tool.SharedProps.Enabled)
				return;
			e.SuppressKeyPress = true;
			this.OnToolClick(tool);
		}

		private void OnToolClick(ToolBase tool)
		{
			if (null != this.ToolClick)
				this.ToolClick(this, new ToolClickEventArgs(tool));
		}

		private void JoinInstances(ToolsCollection instances)
		{
			foreach (ToolBase instance in instances)
				instance.SharedProps = this.tools[instance.Key].SharedProps;
		}

		/// <summary>
		/// Adds an item for each instance, with a separator before each that starts a group.
		/// </summary>
		internal void AddItems(ToolStripItemCollection items, ToolsCollection instances, bool inMenu)
		{
			foreach (ToolBase instance in instances)
			{
				if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
					items.Add(new ToolStripSeparator());
				items.Add(this.CreateItem(instance, inMenu));
			}
		}

		/// <summary>
		/// An item that shows the instance: a menu with the root's tools, or a button that
		/// raises ToolClick.
		/// </summary>
		private ToolStripItem CreateItem(ToolBase instance, bool inMenu)
		{
			SharedProps sharedProps	= instance.SharedProps;
			PopupMenuTool popupMenu	= this.tools[instance.Key] as PopupMenuTool;
			ToolStripItem item;
			if (null != popupMenu)
			{
				ToolStripMenuItem menuItem = new ToolStripMenuItem(sharedProps.Caption);
				this.AddItems(menuItem.DropDownItems, popupMenu.Tools, true);
				menuItem.DropDownOpening += delegate
				{
					if (null != this.BeforeToolDropdown)
						this.BeforeToolDropdown(this, new BeforeToolDropdownEventArgs(instance));
				};
				item = menuItem;
			}
			else
			{
				if (inMenu)
				{
					ToolStripMenuItem menuItem = new ToolStripMenuItem(sharedProps.Caption);
					if (sharedProps.Shortcut != Shortcut.None)
						menuItem.ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)sharedProps.Shortcut);
					item = menuItem;
				}
				else
					item = new ToolStripButton(sharedProps.Caption);
				item.Click += delegate { this.OnToolClick(instance); };
			}
			item.Image			= sharedProps.AppearancesSmall.Appearance.Image as Image;
			item.ToolTipText	= sharedProps.ToolTipText;
			item.Enabled		= sharedProps.Enabled;
			sharedProps.Items.Add(item);
			return item;
		}
	}
	#endregion // UltraToolbarsManager

	#region UltraToolbarsDockArea
	/// <summary>
	/// Docked to its side of the form, it shows the manager's toolbars that dock there: the
	/// main menu bar as a menu strip, the others as tool strips.
	/// </summary>
	public class UltraToolbarsDockArea : Panel
	{
		private DockedPosition dockedPosition;

		public UltraToolbarsManager ToolbarsManager { get; set; }

		public DockedPosition DockedPosition
		{
			get { return this.dockedPosition; }
			set
			{
				this.dockedPosition = value;
				this.Dock			= (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
			}
		}

		internal void ShowToolbars()
		{
			foreach (UltraToolbar toolbar in this.ToolbarsManager.Toolbars)
			{
				if (toolbar.DockedPosition != this.dockedPosition)
					continue;
				ToolStrip strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
				strip.Text		= toolbar.Text;
				this.ToolbarsManager.AddItems(strip.Items, toolbar.NonInheritedTools, false);
				// Docked strips stack in the reverse order of the controls, so each new one goes first.
				this.Controls.Add(strip);
				strip.BringToFront();
				if (toolbar.IsMainMenuBar)
					((Form)this.ToolbarsManager.DockWithinContainer).MainMenuStrip = (MenuStrip)strip;
			}
		}
	}
	#endregion // UltraToolbarsDockArea
}
