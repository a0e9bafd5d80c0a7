// Stand-in for the control library that the dialog's using lines name (see README.md):
// the tab control, on a plain Windows Forms TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab tab)
		{
			this.Tab = tab;
		}

		public UltraTab Tab { get; private set; }
	}

	public class UltraTab
	{
		public string Key { get; set; }
		public string Text { get; set; }
		public UltraTabPageControl TabPage { get; set; }
	}

	/// <summary>
	/// The controls of one tab.
	/// </summary>
	public class UltraTabPageControl : Panel
	{
	}

	/// <summary>
	/// The controls that every tab would share; the dialog puts none there.
	/// </summary>
	public class UltraTabSharedControlsPage : Panel
	{
	}

	#region UltraTabControl
	/// <summary>
	/// Shows a header for each tab and the page of the one chosen.
	/// </summary>
	public class UltraTabControl : Panel, ISupportInitialize
	{
		private readonly List<UltraTab> tabs		= new List<UltraTab>();
		private readonly TabControl tabControl	= new TabControl();

		public event SelectedTabChangedEventHandler SelectedTabChanged;

		public List<UltraTab> Tabs { get { return this.tabs; } }

		public UltraTabSharedControlsPage SharedControlsPage { get; set; }

		public DefaultableBoolean UseHotTracking { get; set; }

		public void BeginInit() { }

		/// <summary>
		/// Puts each tab's page under a header of its own, once the designer has set them all.
		/// </summary>
		public void EndInit()
		{
			foreach (UltraTab tab in this.tabs)
			{
				TabPage page		= new TabPage(tab.Text);
				tab.TabPage.Dock	= DockStyle.Fill;
				page.Controls.Add(tab.TabPage);
				this.tabControl.TabPages.Add(page);
			}
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.SelectedIndexChanged += new EventHandler(this.tabControl_SelectedIndexChanged);
			this.Controls.Add(this.tabControl);
		}

		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (null != this.SelectedTabChanged && this.tabControl.SelectedIndex >= 0)
				this.SelectedTabChanged(this, new SelectedTabChangedEventArgs(this.tabs[this.tabControl.SelectedIndex]));
		}
	}
	#endregion // UltraTabControl
}
