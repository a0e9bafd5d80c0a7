/*
 * Shows a modeless form for viewing and editing one appointment of an UltraCalendarInfo.
 * Show(Appointment, UltraCalendarInfo) checks its arguments and stores the appointment, the
 * calendar and whether the calendar already holds it. It then calls InitializeUI, which fills the
 * combos and copies the appointment into the controls. After that, toolbar and control events
 * drive everything. SaveAppointment copies the controls back into the appointment, joining each
 * date picker with its time combo, and adds a clone to the calendar the first time a new
 * appointment is saved. Typed locations are kept as registry subkey names under the current user:
 * they are read in InitializeUI and rewritten whenever the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
namespace Infragistics.Win.UltraWinSchedule.Samples
{
	#region Appointment Dialog
	/// <summary>
	/// Dialog for viewing and editing an appointment.
	/// </summary>
	public class Outlook2003AppointmentDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// The designer creates these controls in InitializeComponent; the UltraToolbarsManager is
		/// also added to components, so Dispose releases it.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel Outlook2003AppointmentDialog_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel lblSubject;
        private Infragistics.Win.Misc.UltraLabel lblLocation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSubject;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboLocation;
        private Infragistics.Win.Misc.UltraLabel lblLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboLabel;
        private Infragistics.Win.Misc.UltraLabel lblSeparator1;
        private Infragistics.Win.Misc.UltraLabel lblStartTime;
        private Infragistics.Win.Misc.UltraLabel lblEndTime;
        /// <summary>
        /// Supplies only the year, month and day of the start; SaveAppointment and
        /// cboStartTime_ValueChanged take the hour and minute from cboStartTime.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.CalendarCombo.UltraCalendarCombo dtpStartTime;
        private Infragistics.Win.UltraWinSchedule.CalendarCombo.UltraCalendarCombo dtpEndTime;
        /// <summary>
        /// Holds time text in the current culture's short time format; SaveAppointment and the save
        /// checks turn it back into a time with DateTime.Parse.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboStartTime;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEndTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDayEvent;
        private Infragistics.Win.Misc.UltraLabel lblSeparator2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReminder;
        private Infragistics.Win.Misc.UltraLabel lblBarColor;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrBarColor;
		private System.ComponentModel.IContainer components;
		#region UI Variables 
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private UltraComboEditor cboReminder;
		private Infragistics.Win.Misc.UltraButton cmdReminder;
		private Infragistics.Win.Misc.UltraLabel lblStatus;
		private System.Windows.Forms.ColumnHeader subject;
		private System.Windows.Forms.ColumnHeader location;
		private System.Windows.Forms.ColumnHeader label;
		private System.Windows.Forms.ColumnHeader startDate;
		private System.Windows.Forms.ColumnHeader endTime;
		private System.Windows.Forms.ColumnHeader endDate;
		private System.Windows.Forms.ColumnHeader startTime;
		private System.Windows.Forms.ColumnHeader allDayEvent;
		private System.Windows.Forms.ListView lvwScheduling;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemarks;
		private Infragistics.Win.Misc.UltraLabel lblRemarks;
        #endregion
		#region Messages and Exceptions
		/// <summary>
		/// Text for lblStatus, set by VerifyAppointmentStatus.
		/// </summary>
		private static readonly string APPOINTMENT_IN_THE_PAST 							= "This appointment occurs in the past.";
		private static readonly string APPOINTMENT_CONFLICTS 							= "Conflicts with another appointment on your Calendar.";
		/// <summary>
		/// Messages for the exceptions thrown by Show(Appointment, UltraCalendarInfo) when its
		/// arguments are rejected.
		/// </summary>
		private static readonly string NULL_APPOINTMENT_EXCEPTION 						= "The dialog cannot be displayed for a null or disposed Appointment object";
		private static readonly string NULL_CALENDAR_INFO_EXCEPTION 					= "The dialog cannot be displayed for a null or disposed UltraCalendarInfo object";
		private static readonly string NON_ASSOCIATED_CALENDAR_INFO_EXCEPTION			= "The specified appointment belongs to a different UltraCalendarInfo object than the specified calendarInfo; this is not supported.";
		/// <summary>
		/// Shown by ultraToolbarsManager1_ToolClick when Save and Close finds a time combo whose
		/// text DateTime.Parse cannot read.
		/// </summary>
		private static readonly string INVALID_DATE_MESSAGE 							= "You must specify a valid date and/or time. Check your entries in this dialog box to make sure they represent a valid date and/or time.";
		private static readonly string DELETE_APPOINTMENT_CONFIRMATION					= "This item has been changed. Are you sure you want to delete it?";
		private static readonly string APP_TITLE 										= "Appointment Dialog";
		#endregion
		#region Data Variables
		/// <summary>
		/// Path relative to HKEY_CURRENT_USER; each remembered location is the name of an empty
		/// subkey under "LocationList" below this key, not a registry value.
		/// </summary>
		private static readonly string APP_REGISTRY_PATH 								= @"Software\Infragistics\Outlook2003AppointmentDialog";
		/// <summary>
		/// Upper bound used by cboLocation_KeyDown: when the list already holds five items, the
		/// item at index 0 is removed before the new one is appended.
		/// </summary>
		private static readonly int    MAX_LOCATION_LIST_ITEMS 							= 5;
		/// <summary>
		/// The appointment the controls edit; after the first save of a new appointment it is
		/// replaced by the clone that was added to calendarInfo.
		/// </summary>
		private Appointment appointment													= null;
		/// <summary>
		/// Set to the same object as appointment in both Show and SaveAppointment, so the catch
		/// blocks in SaveAppointment that read its start and end leave those values as they were.
		/// </summary>
		private Appointment oldAppointment												= null;
		private UltraCalendarInfo calendarInfo											= null;
		/// <summary>
		/// True when calendarInfo.Appointments contains appointment; this chooses the title, the
		/// conflict threshold, whether Delete does anything and whether saving adds a clone.
		/// </summary>
		private bool isExistingAppointment												= false;
		#endregion
		#region Constructor & Destructor
		/// <summary>
		/// Only builds the controls; no appointment is shown until Show(Appointment,
		/// UltraCalendarInfo) supplies one.
		/// </summary>
		public Outlook2003AppointmentDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the toolbars manager; the designer adds the other controls to
				// Controls, and the base Dispose releases them.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Machine generated")]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Outlook2003AppointmentDialog));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinToolbars.UltraToolbar mainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("mainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.UltraToolbar mainToolBar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("mainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool fileSaveAndClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAndClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool fileSaveAndClose2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveAndClose");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool editDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool fileSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("fileSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool fileDelete = new Infragistics.Win.UltraWinToolbars.ButtonTool("fileDelete");
            Infragistics.Win.UltraWinToolbars.ButtonTool fileClose = new Infragistics.Win.UltraWinToolbars.ButtonTool("fileClose");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool editUndo = new Infragistics.Win.UltraWinToolbars.ButtonTool("editUndo");
            Infragistics.Win.UltraWinToolbars.ButtonTool editCut = new Infragistics.Win.UltraWinToolbars.ButtonTool("editCut");
            Infragistics.Win.UltraWinToolbars.ButtonTool editCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("editCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool editPaste = new Infragistics.Win.UltraWinToolbars.ButtonTool("editPaste");
            Infragistics.Win.UltraWinToolbars.ButtonTool editSelectAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("editSelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool fileSave2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fileSave");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool fileDelete2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fileDelete");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool fileClose2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fileClose");
            Infragistics.Win.UltraWinToolbars.ButtonTool editUndo2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editUndo");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool editCut2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editCut");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool editCopy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editCopy");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool editPaste2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editPaste");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool editSelectAll2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("editSelectAll");
            Infragistics.Win.UltraWinTabControl.UltraTab appointmentTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab schedulingTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtRemarks = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRemarks = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.clrBarColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.lblBarColor = new Infragistics.Win.Misc.UltraLabel();
            this.cmdReminder = new Infragistics.Win.Misc.UltraButton();
            this.cboReminder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkReminder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblSeparator2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAllDayEvent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboEndTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboStartTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dtpEndTime = new Infragistics.Win.UltraWinSchedule.CalendarCombo.UltraCalendarCombo();
            this.dtpStartTime = new Infragistics.Win.UltraWinSchedule.CalendarCombo.UltraCalendarCombo();
            this.lblEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblSeparator1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboLabel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLabel = new Infragistics.Win.Misc.UltraLabel();
            this.cboLocation = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblSubject = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lvwScheduling = new System.Windows.Forms.ListView();
            this.subject = new System.Windows.Forms.ColumnHeader();
            this.location = new System.Windows.Forms.ColumnHeader();
            this.label = new System.Windows.Forms.ColumnHeader();
            this.startDate = new System.Windows.Forms.ColumnHeader();
            this.startTime = new System.Windows.Forms.ColumnHeader();
            this.endDate = new System.Windows.Forms.ColumnHeader();
            this.endTime = new System.Windows.Forms.ColumnHeader();
            this.allDayEvent = new System.Windows.Forms.ColumnHeader();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.Outlook2003AppointmentDialog_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBarColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReminder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.Outlook2003AppointmentDialog_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtRemarks);
            this.ultraTabPageControl1.Controls.Add(this.lblRemarks);
            this.ultraTabPageControl1.Controls.Add(this.txtDescription);
            this.ultraTabPageControl1.Controls.Add(this.clrBarColor);
            this.ultraTabPageControl1.Controls.Add(this.lblBarColor);
            this.ultraTabPageControl1.Controls.Add(this.cmdReminder);
            this.ultraTabPageControl1.Controls.Add(this.cboReminder);
            this.ultraTabPageControl1.Controls.Add(this.chkReminder);
            this.ultraTabPageControl1.Controls.Add(this.lblSeparator2);
            this.ultraTabPageControl1.Controls.Add(this.chkAllDayEvent);
            this.ultraTabPageControl1.Controls.Add(this.cboEndTime);
            this.ultraTabPageControl1.Controls.Add(this.cboStartTime);
            this.ultraTabPageControl1.Controls.Add(this.dtpEndTime);
            this.ultraTabPageControl1.Controls.Add(this.dtpStartTime);
            this.ultraTabPageControl1.Controls.Add(this.lblEndTime);
            this.ultraTabPageControl1.Controls.Add(this.lblStartTime);
            this.ultraTabPageControl1.Controls.Add(this.lblSeparator1);
            this.ultraTabPageControl1.Controls.Add(this.cboLabel);
            this.ultraTabPageControl1.Controls.Add(this.lblLabel);
            this.ultraTabPageControl1.Controls.Add(this.cboLocation);
            this.ultraTabPageControl1.Controls.Add(this.txtSubject);
            this.ultraTabPageControl1.Controls.Add(this.lblLocation);
            this.ultraTabPageControl1.Controls.Add(this.lblStatus);
            this.ultraTabPageControl1.Controls.Add(this.lblSubject);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(700, 402);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemarks.AutoSize = false;
            this.txtRemarks.Location = new System.Drawing.Point(509, 152);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(162, 21);
            this.txtRemarks.TabIndex = 20;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblRemarks.Location = new System.Drawing.Point(445, 155);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(47, 15);
            this.lblRemarks.TabIndex = 19;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtDescription
            // 
            this.txtDescription.AlwaysInEditMode = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(8, 248);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(684, 146);
            this.txtDescription.TabIndex = 18;
            // 
            // clrBarColor
            // 
            this.clrBarColor.AutoSize = false;
            this.clrBarColor.Location = new System.Drawing.Point(336, 208);
            this.clrBarColor.Name = "clrBarColor";
            this.clrBarColor.Size = new System.Drawing.Size(150, 21);
            this.clrBarColor.TabIndex = 17;
            this.clrBarColor.Text = "Control";
            // 
            // lblBarColor
            // 
            this.lblBarColor.AutoSize = true;
            this.lblBarColor.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblBarColor.Location = new System.Drawing.Point(280, 212);
            this.lblBarColor.Name = "lblBarColor";
            this.lblBarColor.Size = new System.Drawing.Size(54, 15);
            this.lblBarColor.TabIndex = 16;
            this.lblBarColor.Text = "Bar Color:";
            // 
            // cmdReminder
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.cmdReminder.Appearance = appearance1;
            this.cmdReminder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdReminder.Location = new System.Drawing.Point(236, 208);
            this.cmdReminder.Name = "cmdReminder";
            this.cmdReminder.Size = new System.Drawing.Size(24, 23);
            this.cmdReminder.TabIndex = 15;
            this.cmdReminder.Text = "ultraButton1";
            this.cmdReminder.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.cmdReminder.Click += new System.EventHandler(this.cmdReminder_Click);
            // 
            // cboReminder
            // 
            this.cboReminder.AutoSize = false;
            this.cboReminder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboReminder.Location = new System.Drawing.Point(96, 208);
            this.cboReminder.Name = "cboReminder";
            this.cboReminder.Size = new System.Drawing.Size(132, 21);
            this.cboReminder.TabIndex = 14;
            // 
            // chkReminder
            // 
            this.chkReminder.BackColor = System.Drawing.Color.Transparent;
            this.chkReminder.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkReminder.Checked = true;
            this.chkReminder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReminder.Location = new System.Drawing.Point(17, 212);
            this.chkReminder.Name = "chkReminder";
            this.chkReminder.Size = new System.Drawing.Size(80, 16);
            this.chkReminder.TabIndex = 13;
            this.chkReminder.Text = "&Reminder:";
            this.chkReminder.UseMnemonics = true;
            this.chkReminder.CheckedChanged += new System.EventHandler(this.chkReminder_CheckedChanged);
            // 
            // lblSeparator2
            // 
            this.lblSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblSeparator2.Appearance = appearance2;
            this.lblSeparator2.Location = new System.Drawing.Point(16, 188);
            this.lblSeparator2.Name = "lblSeparator2";
            this.lblSeparator2.Size = new System.Drawing.Size(676, 1);
            this.lblSeparator2.TabIndex = 15;
            // 
            // chkAllDayEvent
            // 
            this.chkAllDayEvent.BackColor = System.Drawing.Color.Transparent;
            this.chkAllDayEvent.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkAllDayEvent.Location = new System.Drawing.Point(327, 132);
            this.chkAllDayEvent.Name = "chkAllDayEvent";
            this.chkAllDayEvent.Size = new System.Drawing.Size(88, 15);
            this.chkAllDayEvent.TabIndex = 12;
            this.chkAllDayEvent.Text = "All da&y event";
            this.chkAllDayEvent.UseMnemonics = true;
            this.chkAllDayEvent.CheckedChanged += new System.EventHandler(this.chkAllDayEvent_CheckedChanged);
            // 
            // cboEndTime
            // 
            this.cboEndTime.AutoSize = false;
            this.cboEndTime.Location = new System.Drawing.Point(240, 154);
            this.cboEndTime.Name = "cboEndTime";
            this.cboEndTime.Size = new System.Drawing.Size(78, 21);
            this.cboEndTime.TabIndex = 11;
            // 
            // cboStartTime
            // 
            this.cboStartTime.AutoSize = false;
            this.cboStartTime.Location = new System.Drawing.Point(240, 128);
            this.cboStartTime.Name = "cboStartTime";
            this.cboStartTime.Size = new System.Drawing.Size(78, 21);
            this.cboStartTime.TabIndex = 8;
            this.cboStartTime.ValueChanged += new System.EventHandler(this.cboStartTime_ValueChanged);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.BackColor = System.Drawing.SystemColors.Window;
            this.dtpEndTime.DateButtons.Add(dateButton1);
            this.dtpEndTime.Format = "ddd MM/d/yyyy";
            this.dtpEndTime.Location = new System.Drawing.Point(96, 154);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.NonAutoSizeHeight = 21;
            this.dtpEndTime.Size = new System.Drawing.Size(132, 21);
            this.dtpEndTime.TabIndex = 10;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.BackColor = System.Drawing.SystemColors.Window;
            this.dtpStartTime.DateButtons.Add(dateButton2);
            this.dtpStartTime.Format = "ddd MM/d/yyyy";
            this.dtpStartTime.Location = new System.Drawing.Point(96, 128);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.NonAutoSizeHeight = 21;
            this.dtpStartTime.Size = new System.Drawing.Size(132, 21);
            this.dtpStartTime.TabIndex = 7;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblEndTime.Location = new System.Drawing.Point(16, 158);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(55, 15);
            this.lblEndTime.TabIndex = 9;
            this.lblEndTime.Text = "End Time:";
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblStartTime.Location = new System.Drawing.Point(16, 132);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(57, 15);
            this.lblStartTime.TabIndex = 6;
            this.lblStartTime.Text = "Start time:";
            // 
            // lblSeparator1
            // 
            this.lblSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblSeparator1.Appearance = appearance3;
            this.lblSeparator1.Location = new System.Drawing.Point(16, 112);
            this.lblSeparator1.Name = "lblSeparator1";
            this.lblSeparator1.Size = new System.Drawing.Size(676, 1);
            this.lblSeparator1.TabIndex = 7;
            // 
            // cboLabel
            // 
            this.cboLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLabel.AutoSize = false;
            this.cboLabel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboLabel.Location = new System.Drawing.Point(457, 74);
            this.cboLabel.MaxDropDownItems = 11;
            this.cboLabel.Name = "cboLabel";
            this.cboLabel.Size = new System.Drawing.Size(236, 21);
            this.cboLabel.TabIndex = 5;
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblLabel.Location = new System.Drawing.Point(423, 78);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(31, 15);
            this.lblLabel.TabIndex = 4;
            this.lblLabel.Text = "La&bel";
            this.lblLabel.WrapText = false;
            // 
            // cboLocation
            // 
            this.cboLocation.AutoSize = false;
            this.cboLocation.Location = new System.Drawing.Point(80, 74);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(336, 21);
            this.cboLocation.TabIndex = 3;
            this.cboLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboLocation_KeyDown);
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.AutoSize = false;
            this.txtSubject.Location = new System.Drawing.Point(80, 48);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(613, 21);
            this.txtSubject.TabIndex = 1;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblLocation.Location = new System.Drawing.Point(16, 78);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(50, 15);
            this.lblLocation.TabIndex = 2;
            this.lblLocation.Text = "&Location:";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(144)), ((System.Byte)(153)), ((System.Byte)(174)));
            appearance4.BorderColor = System.Drawing.SystemColors.ControlDark;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            appearance4.TextHAlignAsString = "Left";
            this.lblStatus.Appearance = appearance4;
            this.lblStatus.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblStatus.Location = new System.Drawing.Point(6, 8);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(687, 21);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "[Appointment status]";
            this.lblStatus.WrapText = false;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.BackColorInternal = System.Drawing.Color.Transparent;
            this.lblSubject.Location = new System.Drawing.Point(16, 51);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(45, 15);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Text = "Sub&ject:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.lvwScheduling);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(700, 402);
            // 
            // lvwScheduling
            // 
            this.lvwScheduling.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.subject,
            this.location,
            this.label,
            this.startDate,
            this.startTime,
            this.endDate,
            this.endTime,
            this.allDayEvent});
            this.lvwScheduling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwScheduling.FullRowSelect = true;
            this.lvwScheduling.Location = new System.Drawing.Point(0, 0);
            this.lvwScheduling.MultiSelect = false;
            this.lvwScheduling.Name = "lvwScheduling";
            this.lvwScheduling.Size = new System.Drawing.Size(700, 402);
            this.lvwScheduling.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvwScheduling.TabIndex = 0;
            this.lvwScheduling.UseCompatibleStateImageBehavior = false;
            this.lvwScheduling.View = System.Windows.Forms.View.Details;
            // 
            // subject
            // 
            this.subject.Text = "Subject";
            // 
            // location
            // 
            this.location.Text = "Location";
            // 
            // label
            // 
            this.label.Text = "Label";
            // 
            // startDate
            // 
            this.startDate.Text = "Start Date";
            // 
            // startTime
            // 
            this.startTime.Text = "Start Time";
            // 
            // endDate
            // 
            this.endDate.Text = "End Date";
            // 
            // endTime
            // 
            this.endTime.Text = "End Time";
            // 
            // allDayEvent
            // 
            this.allDayEvent.Text = "All Day Event";
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            mainMenu.DockedColumn = 0;
            mainMenu.DockedRow = 0;
            mainMenu.IsMainMenuBar = true;
            mainMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool3});
            mainMenu.Text = "mainMenu";
            mainToolBar.DockedColumn = 0;
            mainToolBar.DockedRow = 1;
            mainToolBar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            fileSaveAndClose,
            delete});
            mainToolBar.Text = "Standard";
            this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            mainMenu,
            mainToolBar});
            appearance7.Image = ((object)(resources.GetObject("appearance5.Image")));
            fileSaveAndClose2.SharedProps.AppearancesSmall.Appearance = appearance7;
            fileSaveAndClose2.SharedProps.Caption = "&Save and Close";
            fileSaveAndClose2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            fileSaveAndClose2.SharedProps.ToolTipText = "Save and Close";
            appearance8.Image = ((object)(resources.GetObject("appearance6.Image")));
            editDelete.SharedProps.AppearancesSmall.Appearance = appearance8;
            editDelete.SharedProps.Caption = "Delete";
            editDelete.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            editDelete.SharedProps.ToolTipText = "Delete";
            popupMenuTool2.SharedProps.Caption = "&File";
            fileDelete.InstanceProps.IsFirstInGroup = true;
            fileClose.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            fileSave,
            fileDelete,
            fileClose});
            popupMenuTool4.SharedProps.Caption = "&Edit";
            editSelectAll.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            editUndo,
            editCut,
            editCopy,
            editPaste,
            editSelectAll});
            appearance9.Image = ((object)(resources.GetObject("appearance7.Image")));
            fileSave2.SharedProps.AppearancesSmall.Appearance = appearance9;
            fileSave2.SharedProps.Caption = "&Save";
            fileSave2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            appearance10.Image = ((object)(resources.GetObject("appearance8.Image")));
            fileDelete2.SharedProps.AppearancesSmall.Appearance = appearance10;
            fileDelete2.SharedProps.Caption = "&Delete";
            fileDelete2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            fileClose2.SharedProps.Caption = "&Close";
            fileClose2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            appearance11.Image = ((object)(resources.GetObject("appearance9.Image")));
            editUndo2.SharedProps.AppearancesSmall.Appearance = appearance11;
            editUndo2.SharedProps.Caption = "&Undo";
            editUndo2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            appearance12.Image = ((object)(resources.GetObject("appearance10.Image")));
            editCut2.SharedProps.AppearancesSmall.Appearance = appearance12;
            editCut2.SharedProps.Caption = "Cu&t";
            editCut2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            appearance13.Image = ((object)(resources.GetObject("appearance11.Image")));
            editCopy2.SharedProps.AppearancesSmall.Appearance = appearance13;
            editCopy2.SharedProps.Caption = "&Copy";
            editCopy2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            appearance14.Image = ((object)(resources.GetObject("appearance12.Image")));
            editPaste2.SharedProps.AppearancesSmall.Appearance = appearance14;
            editPaste2.SharedProps.Caption = "&Paste";
            editPaste2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            editSelectAll2.SharedProps.Caption = "Select A&ll";
            editSelectAll2.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            fileSaveAndClose2,
            editDelete,
            popupMenuTool2,
            popupMenuTool4,
            fileSave2,
            fileDelete2,
            fileClose2,
            editUndo2,
            editCut2,
            editCopy2,
            editPaste2,
            editSelectAll2});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
            // 
            // Outlook2003AppointmentDialog_Fill_Panel
            // 
            this.Outlook2003AppointmentDialog_Fill_Panel.Controls.Add(this.ultraTabControl1);
            this.Outlook2003AppointmentDialog_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Outlook2003AppointmentDialog_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Outlook2003AppointmentDialog_Fill_Panel.Location = new System.Drawing.Point(0, 50);
            this.Outlook2003AppointmentDialog_Fill_Panel.Name = "Outlook2003AppointmentDialog_Fill_Panel";
            this.Outlook2003AppointmentDialog_Fill_Panel.Size = new System.Drawing.Size(704, 428);
            this.Outlook2003AppointmentDialog_Fill_Panel.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(704, 428);
            this.ultraTabControl1.TabIndex = 5;
            appointmentTab.Key = "Appointment";
            appointmentTab.TabPage = this.ultraTabPageControl1;
            appointmentTab.Text = "Appointment";
            schedulingTab.Key = "Scheduling";
            schedulingTab.TabPage = this.ultraTabPageControl2;
            schedulingTab.Text = "Scheduling";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            appointmentTab,
            schedulingTab});
            this.ultraTabControl1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(700, 402);
            // 
            // _Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left
            // 
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left.Name = "_Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left";
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 428);
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right
            // 
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(704, 50);
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right.Name = "_Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right";
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 428);
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top
            // 
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top.Name = "_Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top";
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(704, 50);
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom
            // 
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 478);
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom.Name = "_Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom";
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(704, 0);
            this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // Outlook2003AppointmentDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(704, 478);
            this.Controls.Add(this.Outlook2003AppointmentDialog_Fill_Panel);
            this.Controls.Add(this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Outlook2003AppointmentDialog_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(560, 432);
            this.Name = "Outlook2003AppointmentDialog";
            this.Text = "Untitled - Appointment";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Outlook2003AppointmentDialog_Closing);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrBarColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReminder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.Outlook2003AppointmentDialog_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#region User Defined Methods
		#region InitializeUI
		/// <summary>
		/// Initialize the dialog for the specified appointment.
		/// </summary>
		private void InitializeUI()
		{
			// Populate start time and end time combos
			//
			PopulateAppointmentLabelCombo();
			// The combos are filled before any appointment value is assigned, because
			// cboLabel.SelectedIndex and cboReminder.Value further down can only select items that
			// already exist.
			PopulateStartTimeAndEndTimeCombos();
			PopulateReminderCombo();
			// Reads the remembered locations from the registry, so locations added in earlier
			// dialogs appear in the drop-down.
			PopulateLocationCombo();
			// Populate appointment information
			//
			if (null != this.appointment)
			{
				// Set dialog title based on isExistingAppointment and whether or not it's an 
				// all-day event.
				//
				if (isExistingAppointment)
				{
					// An existing appointment shows its subject in the title; a new one shows
					// "Untitled". Either way the suffix is "Event" for all-day appointments and
					// "Appointment" otherwise.
					if (this.appointment.AllDayEvent)
						this.Text = this.appointment.Subject + " - Event";
					else
						this.Text = this.appointment.Subject + " - Appointment";
				}
				else
				{
					if (this.appointment.AllDayEvent)
						this.Text = "Untitled - Event";
					else
						this.Text = "Untitled - Appointment";
				}

				// Initialize UI
				//
				this.txtSubject.Text		= appointment.Subject;
				// Assigning Text does not require a matching list item, so any stored location is
				// shown as it is.
				this.cboLocation.Text		= appointment.Location;
				// The Tag carries the label, remarks and reminder sound that this dialog stores;
				// without it, or without a label, the combo selects index 0, which is "None".
				ExtendedAppointmentInfo extendedAppointmentInfo = this.appointment.Tag as ExtendedAppointmentInfo;
				if (null != extendedAppointmentInfo && null != extendedAppointmentInfo.Label)
					this.cboLabel.Text = extendedAppointmentInfo.Label.DisplayText;
				else
					this.cboLabel.SelectedIndex = 0;
				// When no remarks are stored, txtRemarks keeps whatever text it already has.
				if (null != extendedAppointmentInfo && null != extendedAppointmentInfo.Remarks)
				{
					this.txtRemarks.Text = extendedAppointmentInfo.Remarks;
				}
				// The pickers show only the date part; the time parts go to cboStartTime and
				// cboEndTime through VerifyAppointmentStartAndEndTime.
				this.dtpStartTime.Value		= appointment.StartDateTime;
				this.dtpEndTime.Value		= this.appointment.EndDateTime;
				this.chkAllDayEvent.Checked	= appointment.AllDayEvent;
				// Assigning Checked on the line above raises chkAllDayEvent_CheckedChanged
				// whenever the value changes, and that handler also writes the time texts and
				// hides the time combos for all-day events.
				if (!this.appointment.AllDayEvent)
					VerifyAppointmentStartAndEndTime();
				// Runs after calendarInfo and isExistingAppointment are set, because the conflict
				// check depends on both.
				VerifyAppointmentStatus();
				// A reminder only appears in the dialog when it exists and is enabled; otherwise
				// the else branch applies.
				if (appointment.HasReminder && appointment.Reminder.Enabled)
				{
					Reminder reminder = appointment.Reminder;
					// Converts DisplayInterval to minutes. For example, 2 with Hours gives 2 × 60
					// = 120 minutes, and 1 with Weeks gives 10080 minutes. Any unit not listed
					// keeps the multiplier of 1.
					int multiplier		= 1;
					switch (reminder.DisplayIntervalUnits)
					{
						// Minute
						//
						case (Infragistics.Win.UltraWinSchedule.DisplayIntervalUnits.Minutes):
							multiplier = 1;
							break;
						// Hour
						//
						case (Infragistics.Win.UltraWinSchedule.DisplayIntervalUnits.Hours):
							multiplier = 60;
							break;
						// Day
						//
						case (Infragistics.Win.UltraWinSchedule.DisplayIntervalUnits.Days):
							multiplier = 60 * 24;
							break;
						// Week
						//
						case (Infragistics.Win.UltraWinSchedule.DisplayIntervalUnits.Weeks):
							multiplier = 60 * 24 * 7;
							break;
					}
					// This is the hours, minutes, seconds constructor; minutes above 59 carry into
					// hours and days, so 10080 minutes becomes seven days and matches the "1 week"
					// item.
					TimeSpan t = new TimeSpan(0, reminder.DisplayInterval * multiplier, 0);
					this.cboReminder.Value = t;
					// An interval with no matching item, such as 45 minutes, leaves nothing
					// selected, so the combo falls back to 15 minutes.
					if (this.cboReminder.SelectedIndex == -1)
						this.cboReminder.Value = new TimeSpan(0, 15, 0);
				}
				else
				{
					// 15 minutes is shown as the default choice. Only existing appointments clear
					// the check box, which also disables the combo and sound button through
					// chkReminder_CheckedChanged; new appointments keep the designer's checked
					// state.
					this.cboReminder.Value = new TimeSpan(0, 15, 0);

					if (this.isExistingAppointment)
						this.chkReminder.Checked = false;
				}
				this.txtDescription.Text	= appointment.Description;
				this.clrBarColor.Color			= appointment.BarColor;
			}
		}
		#endregion // InitializeUI
		#region SaveAppointment
		/// <summary>
		/// Save information about the specified appointment.
		/// </summary>
		private void SaveAppointment()
		{
			// The appointment is changed in place, so for an existing appointment the calendar's
			// own object changes as each line runs.
			appointment.Subject		= this.txtSubject.Text;
			appointment.Location	= this.cboLocation.Text;
			try
			{
				// Get the time from the combo, append it to the value of the start
				// day and get the DateTime structure.
				//
				DateTime t = DateTime.Parse(this.cboStartTime.Text);
				// DateTime.Parse of a bare time such as "2:30 PM" returns 14:30 on today's date;
				// only Hour and Minute are kept and joined to the picker's date with zero seconds.
				DateTime d = (DateTime)this.dtpStartTime.Value;
				appointment.StartDateTime = new DateTime(d.Year, d.Month, d.Day, t.Hour, t.Minute, 0);

			}
			catch
			{
				// Reached when the time text cannot be parsed or the picker value is not a
				// DateTime; the stored start time is left in place.
				appointment.StartDateTime = oldAppointment.StartDateTime;
			}
			try
			{
				// Get the time from the combo, append it to the value of the End
				// day and get the DateTime structure.
				//
				DateTime t = DateTime.Parse(this.cboEndTime.Text);
				DateTime d = (DateTime)this.dtpEndTime.Value;
				// Built the same way as the start, using the end picker and cboEndTime.
				appointment.EndDateTime = new DateTime(d.Year, d.Month, d.Day, t.Hour, t.Minute, 0);
			}
			catch
			{
				appointment.EndDateTime = oldAppointment.EndDateTime;
			}
			// The time values above are saved even for all-day events; only the flag marks the
			// appointment as all-day.
			appointment.AllDayEvent = this.chkAllDayEvent.Checked;
			// The reminder is always stored in minutes. For example, "1 day" gives TotalMinutes
			// 1440, which InitializeUI turns back into the same item with a multiplier of 1. An
			// unchecked box removes the reminder, so HasReminder is false the next time the dialog
			// opens.
			if (this.chkReminder.Checked)
			{
				appointment.Reminder.DisplayIntervalUnits = Infragistics.Win.UltraWinSchedule.DisplayIntervalUnits.Minutes;
				TimeSpan t				= (TimeSpan)cboReminder.SelectedItem.DataValue;
				appointment.Reminder.DisplayInterval = (int)t.TotalMinutes;
				appointment.Reminder.Enabled		 = true;
			}
			else
				appointment.Reminder = null;

			appointment.BarColor	= this.clrBarColor.Color;

			// Store extended appointment info in ExtendedAppointmentInfo object, and 
			// store that object in the Tag of the current appointment.
			//
			ExtendedAppointmentInfo extendedAppointmentInfo = appointment.Tag as ExtendedAppointmentInfo;
			// Appointments that have never had a sound or label set have no
			// ExtendedAppointmentInfo, so one is created here.
			if (null == extendedAppointmentInfo)
				extendedAppointmentInfo	= new ExtendedAppointmentInfo(this.appointment);
            // Each cboLabel item's DataValue is the AppointmentLabel that
            // PopulateAppointmentLabelCombo added.
            if (this.cboLabel.SelectedItem == null)
                extendedAppointmentInfo.Label = null;
            else
			extendedAppointmentInfo.Label			= this.cboLabel.SelectedItem.DataValue as AppointmentLabel;
			// Index 0 is "None": it resets the appearance to its defaults. Any other label colours
			// the background with the label colour and uses WindowText for the text.
			if (this.cboLabel.SelectedIndex > 0)
			{
				appointment.Appearance.BackColor	= extendedAppointmentInfo.Label.Color;
				appointment.Appearance.ForeColor	= System.Drawing.SystemColors.WindowText;
			}
			else
				appointment.Appearance.Reset();

			// Handle the Remakrs info
			//
			extendedAppointmentInfo.Remarks			= this.txtRemarks.Text;
			// The Tag is assigned again so a newly created info object is attached to the
			// appointment.
			appointment.Tag							= extendedAppointmentInfo;

			appointment.Description	= this.txtDescription.Text;
			// A new appointment is added as a clone, so the object passed to Show is not the one
			// held by the calendar.
			if (!this.isExistingAppointment)
			{
				// If it's a new appointment, add it to the list and then set the 
				// isExistingAppointment flag so that future actions on the dialog
				// (such as clicking save) will operate on the added (persisted) 
				// object instead of creating another newly-persisted one.
				//
				Appointment addedAppointment = calendarInfo.Appointments.Add(appointment.Clone() as Appointment);
				// Contains confirms the add. Once it is true, later saves edit the added clone in
				// place instead of adding another copy, and Delete becomes available.
				this.isExistingAppointment = calendarInfo.Appointments.Contains(addedAppointment);
				if (this.isExistingAppointment)
				{
					appointment = addedAppointment;
					oldAppointment = appointment;
				}
			}
		}
		#endregion // SaveAppointment
		#region VerifyAppointmentStatus
		/// <summary>
		/// Adds visual queues if the appointment is in the past or causes a conflict
		/// with another appointment.
		/// </summary>
		private void VerifyAppointmentStatus()
		{
			// A past start takes precedence over a conflict, so an appointment that is both shows
			// only the past-time message.
			if (appointment.StartDateTime < DateTime.Now)
				this.lblStatus.Text = APPOINTMENT_IN_THE_PAST;
			else if (null != this.calendarInfo &&
					this.calendarInfo.GetAppointmentsInRange(
					appointment.StartDateTime, appointment.EndDateTime).Count > (this.isExistingAppointment ? 1 : 0))
				this.lblStatus.Text = APPOINTMENT_CONFLICTS;
			else
			{
				// With nothing to report, the status bar is emptied and hidden.
				this.lblStatus.Text = string.Empty;
				this.lblStatus.Visible = false;
			}
		}
		#endregion // VerifyAppointmentStatus
		#region VerifyAppointmentStartAndEndTime
		/// <summary>
		/// Setup time properties for the combo.
		/// </summary>
		private void VerifyAppointmentStartAndEndTime()
		{
			// Start is written before end because cboStartTime_ValueChanged replaces cboEndTime
			// with start plus 30 minutes; writing end last keeps the appointment's real end time.
			this.cboStartTime.Text = appointment.StartDateTime.ToShortTimeString();
			this.cboEndTime.Text = appointment.EndDateTime.ToShortTimeString();
		}
		#endregion // VerifyAppointmentStartAndEndTime
		#region PopulateAppointmentLabelCombo
		/// <summary>
		/// Repopulate the label combo and limit the number of items that it can contain.
		/// </summary>
		private void PopulateAppointmentLabelCombo()
		{
			// Rebuilds the eleven labels, the same count as cboLabel.MaxDropDownItems. "None" must
			// stay at index 0, because InitializeUI and SaveAppointment treat index 0 as having no
			// label.
			ValueListItemsCollection valueListItems = this.cboLabel.Items;
			valueListItems.Clear();

			ValueListItem item = null;
			// Each item's DataValue is the AppointmentLabel itself, and its image is copied to the
			// list item so the drop-down shows it.
			item = valueListItems.Add(new AppointmentLabel("None", Color.Transparent));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;

			item = valueListItems.Add(new AppointmentLabel("Important", Color.FromArgb(255, 248, 132)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;

			item = valueListItems.Add(new AppointmentLabel("Business", Color.FromArgb(132, 156, 231)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;

			item = valueListItems.Add(new AppointmentLabel("Personal", Color.FromArgb(165, 222, 99)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;
			
			item = valueListItems.Add(new AppointmentLabel("Vacation", Color.FromArgb(231, 231, 214)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;
			
			item = valueListItems.Add(new AppointmentLabel("MustAttend", Color.FromArgb(255, 181, 115)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;
			
			item = valueListItems.Add(new AppointmentLabel("TravelRequired", Color.FromArgb(132, 239, 247)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;
			
			item = valueListItems.Add(new AppointmentLabel("NeedsPreparation", Color.FromArgb(214, 206, 132)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;
			
			item = valueListItems.Add(new AppointmentLabel("Birthday", Color.FromArgb(198, 165, 247)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;
			
			item = valueListItems.Add(new AppointmentLabel("Anniversary", Color.FromArgb(165, 206, 198)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;
			
			item = valueListItems.Add(new AppointmentLabel("PhoneCall", Color.FromArgb(255, 231, 115)));
			item.Appearance.Image = ((AppointmentLabel)item.DataValue).Image;
		}
		#endregion // PopulateAppointmentLabelCombo
		#region PopulateStartTimeAndEndTimeCombos
		/// <summary>
		/// Repopulate the start times and end times combos that correspond with the start
		/// and end dates on this dialog.
		/// </summary>
		private void PopulateStartTimeAndEndTimeCombos()
		{
			// Adds 48 entries 30 minutes apart, from midnight to 23:30, to both combos. They are
			// plain strings in the same short time format that VerifyAppointmentStartAndEndTime
			// writes.
			this.cboStartTime.Items.Clear();
			this.cboEndTime.Items.Clear();

			// Today's date only serves as a starting point for the loop; only the time text of
			// each step is used.
			DateTime today = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
			for (int i = 0; i < 48; i++)
			{
				this.cboStartTime.Items.Add(today.ToShortTimeString());
				this.cboEndTime.Items.Add(today.ToShortTimeString());
				today = today.AddMinutes(30);
			}
		}
		#endregion // PopulateStartTimeAndEndTimeCombos
		#region PopulateReminderCombo
		/// <summary>
		/// Initialize the reminder combo with a set of standard values.
		/// </summary>
		private void PopulateReminderCombo()
		{
			// Each item has a TimeSpan as its DataValue and a display string. InitializeUI selects
			// an item by its TimeSpan value and SaveAppointment reads the TimeSpan back, so only
			// intervals in this list can be shown.
			this.cboReminder.Items.Clear();
			this.cboReminder.Items.Add(TimeSpan.Zero,			"0 minutes");			
			this.cboReminder.Items.Add(new TimeSpan(0, 5, 0),	"5 minutes");
			this.cboReminder.Items.Add(new TimeSpan(0, 10, 0), "10 minutes");
			this.cboReminder.Items.Add(new TimeSpan(0, 15, 0), "15 minutes");
			this.cboReminder.Items.Add(new TimeSpan(0, 30, 0), "30 minutes");
			this.cboReminder.Items.Add(new TimeSpan(1, 0, 0), "1 hour");
			this.cboReminder.Items.Add(new TimeSpan(2, 0, 0), "2 hours");
			this.cboReminder.Items.Add(new TimeSpan(3, 0, 0), "3 hours");
			this.cboReminder.Items.Add(new TimeSpan(4, 0, 0), "4 hours");
			this.cboReminder.Items.Add(new TimeSpan(5, 0, 0), "5 hours");
			this.cboReminder.Items.Add(new TimeSpan(6, 0, 0), "6 hours");
			this.cboReminder.Items.Add(new TimeSpan(7, 0, 0), "7 hours");
			this.cboReminder.Items.Add(new TimeSpan(8, 0, 0), "8 hours");
			this.cboReminder.Items.Add(new TimeSpan(9, 0, 0), "9 hours");
			this.cboReminder.Items.Add(new TimeSpan(10, 0, 0), "10 hours");
			this.cboReminder.Items.Add(new TimeSpan(11, 0, 0), "11 hours");
			// Twelve hours is labelled ".5 days" instead of "12 hours".
			this.cboReminder.Items.Add(new TimeSpan(12, 0, 0), ".5 days");
			this.cboReminder.Items.Add(new TimeSpan(18, 0, 0), "18 hours");
			// This four-argument constructor is days, hours, minutes, seconds, unlike the
			// three-argument hours, minutes, seconds entries above.
			this.cboReminder.Items.Add(new TimeSpan(1, 0, 0, 0), "1 day");
			this.cboReminder.Items.Add(new TimeSpan(2, 0, 0, 0), "2 days");
			this.cboReminder.Items.Add(new TimeSpan(3, 0, 0, 0), "3 days");
			this.cboReminder.Items.Add(new TimeSpan(4, 0, 0, 0), "4 days");
			this.cboReminder.Items.Add(new TimeSpan(7, 0, 0, 0), "1 week");
			this.cboReminder.Items.Add(new TimeSpan(14, 0, 0, 0), "2 weeks");
		}
		#endregion // PopulateReminderCombo
		#region VerifyMenuItemsEnabledState
		/// <summary>
		/// Runs just before the Edit menu opens. It first disables every button on the menu, then
		/// enables only the commands that suit the focused text box.
		/// </summary>
		private void VerifyMenuItemsEnabledState()
		{
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool = null;

			// Disable all Edit menu items
			//
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenu = (this.ultraToolbarsManager1.Tools["Edit"] as UltraWinToolbars.PopupMenuTool);
			foreach (Infragistics.Win.UltraWinToolbars.ToolBase tool in popupMenu.Tools)
			{
				buttonTool = tool as Infragistics.Win.UltraWinToolbars.ButtonTool;
				if (null == buttonTool)
					continue;
				buttonTool.SharedProps.Enabled = false;
			}
         
			// Verify whether or not certain menu items should be enabled for edit boxes.
			//
			EmbeddableTextBox textBox = this.ActiveControl as EmbeddableTextBox;
			// When the focus is not in an editor text box, for example on a check box or the list
			// view, every Edit item stays disabled.
			if (null == textBox)
				return;

			// Undo is only offered once the text box reports that its text has been changed.
			if (textBox.Modified)
			{
				buttonTool = this.ultraToolbarsManager1.Tools["editUndo"] as Infragistics.Win.UltraWinToolbars.ButtonTool;
				buttonTool.SharedProps.Enabled = true;
			}

			
			// Paste is enabled only when the clipboard holds string data.
			IDataObject dataObject	= Clipboard.GetDataObject();
			bool textIsPasteable	= null != dataObject && dataObject.GetDataPresent(typeof(System.String));
			// Copy and Cut need selected text.
			if (textBox.SelectionLength > 0)
			{
				buttonTool = this.ultraToolbarsManager1.Tools["editCopy"] as Infragistics.Win.UltraWinToolbars.ButtonTool;
				buttonTool.SharedProps.Enabled = true;
				
				buttonTool = this.ultraToolbarsManager1.Tools["editCut"] as Infragistics.Win.UltraWinToolbars.ButtonTool;
				buttonTool.SharedProps.Enabled = true;
			}
			if (textIsPasteable)
			{
				buttonTool = this.ultraToolbarsManager1.Tools["editPaste"] as Infragistics.Win.UltraWinToolbars.ButtonTool;
				buttonTool.SharedProps.Enabled = true;
			}

			// Select All is always available while a text box has focus.
			buttonTool = this.ultraToolbarsManager1.Tools["editSelectAll"] as Infragistics.Win.UltraWinToolbars.ButtonTool;
			buttonTool.SharedProps.Enabled = true;
		}
		#endregion // VerifyMenuItemsEnabledState
		#region PopulateSchedulingListView
		/// <summary>
		/// Populates the scheduling tab with a list of all appointments.
		/// </summary>
		private void PopulateSchedulingListView()
		{
			this.lvwScheduling.Items.Clear();
			// The first column gets 250 pixels and the other columns share the width less 260. For
			// example, a 700-pixel list with 8 columns gives (700 − 260) / 7 = 62 pixels each,
			// using integer division.
			int columnWidth = (this.lvwScheduling.Width - 260) / (this.lvwScheduling.Columns.Count - 1);

			// Update column widths.
			//
			foreach (ColumnHeader header in this.lvwScheduling.Columns)
			{
				if (header.Index == 0)
					header.Width = 250;
				else
					header.Width = columnWidth;
			}


			// Insert items in the list
			//
			foreach (Appointment appointment in this.calendarInfo.Appointments)
			{
				// The subject is the item text, and the list sorts on it in ascending order. The
				// sub-items must be added in column order: location, label, start date, start
				// time, end date, end time, all-day.
				ListViewItem lvwItem = this.lvwScheduling.Items.Add(appointment.Subject);
				if (null != appointment.Location && appointment.Location.Length > 0)
					lvwItem.SubItems.Add(appointment.Location);
				else
					lvwItem.SubItems.Add("None");
                ExtendedAppointmentInfo extendedAppointmentInfo = appointment.Tag as ExtendedAppointmentInfo;
                if (extendedAppointmentInfo != null && extendedAppointmentInfo.Label != null)
					lvwItem.SubItems.Add(extendedAppointmentInfo.Label.DisplayText);
				else
					lvwItem.SubItems.Add("None");
				lvwItem.SubItems.Add(appointment.StartDateTime.ToShortDateString());
				lvwItem.SubItems.Add(appointment.StartDateTime.ToShortTimeString());
				lvwItem.SubItems.Add(appointment.EndDateTime.ToShortDateString());
				lvwItem.SubItems.Add(appointment.EndDateTime.ToShortTimeString());
				if (appointment.AllDayEvent)
					lvwItem.SubItems.Add("Yes");
				else
					lvwItem.SubItems.Add("No");
				// Appointments that start before the current time are shown in red, the same test
				// VerifyAppointmentStatus uses.
				if (appointment.StartDateTime < DateTime.Now)
					lvwItem.ForeColor = System.Drawing.Color.Red;
			}
		}
		#endregion // PopulateSchedulingListView
		#region PopulateLocationCombo
		private void PopulateLocationCombo()
		{
			this.cboLocation.Items.Clear();

			// CreateSubKey opens the key, or creates it if it is absent, so the first run gives an
			// empty list instead of a failure.
			RegistryKey key				= Registry.CurrentUser.CreateSubKey(APP_REGISTRY_PATH + "\\LocationList");

			// The location strings are the subkey names themselves.
			string[] locations	= key.GetSubKeyNames();
            for (int i = 0; i < locations.Length; i++)
			{
				string location = locations[i];
				if (null != location)
					this.cboLocation.Items.Add(location);
			}
			key.Close();
		}
		#endregion
		#region SaveLocationsToRegistry
		private void SaveLocationsToRegistry()
		{
			// The whole list is deleted and rewritten, so items removed from the combo also leave
			// the registry.
			ClearLocationsFromRegistry();
			RegistryKey key				= Registry.CurrentUser.CreateSubKey(APP_REGISTRY_PATH);
			RegistryKey locationsKey	= key.CreateSubKey("LocationList");

            for (int i = 0; i < this.cboLocation.Items.Count; i++)
			{
				ValueListItem item = this.cboLocation.Items[i];
				// Each location becomes an empty subkey named after the item's DataValue string,
				// which PopulateLocationCombo or cboLocation_KeyDown added.
				locationsKey.CreateSubKey(item.DataValue as string).Close();
			}
			locationsKey.Close();
			key.Close();
		}
		#endregion // SaveLocationsToRegistry
		#region ClearLocationsFromRegistry
		private void ClearLocationsFromRegistry()
		{
			RegistryKey key				= Registry.CurrentUser.CreateSubKey(APP_REGISTRY_PATH);
			// Deletes the LocationList key and everything below it.
			key.DeleteSubKeyTree("LocationList");
			key.Close();
		}
		#endregion // ClearLocationsFromRegistry
		#endregion // User Defined Methods
		#region UI Event Handlers
		#region Show
		/// <summary>
		/// The public entry point. Both arguments are required; an appointment that is not yet in
		/// any calendar is accepted and treated as new.
		/// </summary>
		public void Show(Appointment appointment, UltraCalendarInfo calendarInfo)
		{
			if (null == appointment)
				throw new Exception(NULL_APPOINTMENT_EXCEPTION);
			if (null == calendarInfo)
				throw new Exception(NULL_CALENDAR_INFO_EXCEPTION);

			// Shows the wait cursor while the combos are filled and the registry is read.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			// Verify that appointment object is from the same UltraCalendarInfo object.
			//
			if (null != appointment.CalendarInfo && appointment.CalendarInfo != calendarInfo)
				throw new Exception(NON_ASSOCIATED_CALENDAR_INFO_EXCEPTION);

			// Initialize appointment
			//
			this.appointment				= appointment;
			this.oldAppointment				= this.appointment;
			this.calendarInfo				= calendarInfo;
			// Decides whether later saves add a new appointment or change this one in place.
			this.isExistingAppointment		= (null != this.calendarInfo) && 
												(this.calendarInfo.Appointments.Contains(this.appointment));


			// Initialize UI
			//
			InitializeUI();
			// The parameterless Form.Show opens the form modelessly, so this method returns at
			// once and all further work happens in event handlers.
			this.Show();
			this.BringToFront();
		}
		#endregion // Show
		#region ultraToolbarsManager1_BeforeToolDropdown
		private void ultraToolbarsManager1_BeforeToolDropdown(
			object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			// Only the Edit popup needs its items refreshed before it opens.
			switch (e.Tool.Key)
			{
				case ("Edit"):
					VerifyMenuItemsEnabledState();
					break;
			}
		}
		#endregion // ultraToolbarsManager1_BeforeToolDropdown
		#region ultraToolbarsManager1_ToolClick
		private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			bool quit							= false;
			// Captures the text box that had focus when the tool was clicked; the Edit commands
			// act on it.
			EmbeddableTextBox textBox			= this.ActiveControl as EmbeddableTextBox;
			switch (e.Tool.Key)						 
			{                                    
				case ("fileSave"):              
				case ("SaveAndClose"):				  
					// Save keeps the dialog open. Save and Close first checks both time texts, and
					// for each bad one shows a warning, focuses the combo and cancels the close.
					quit						= e.Tool.Key == "SaveAndClose";
					if (quit)
					{
						try
						{
							DateTime.Parse(this.cboStartTime.Text);
						}
						catch
						{
							MessageBox.Show(INVALID_DATE_MESSAGE, APP_TITLE,
											MessageBoxButtons.OK, MessageBoxIcon.Warning);
							this.cboStartTime.Focus();
							this.cboStartTime.SelectAll();
							quit = false;
						}
						try
						{
							DateTime.Parse(this.cboEndTime.Text);
						}
						catch
						{
							MessageBox.Show(INVALID_DATE_MESSAGE, APP_TITLE,
											MessageBoxButtons.OK, MessageBoxIcon.Warning);
							this.cboEndTime.Focus();
							this.cboEndTime.SelectAll();
							quit = false;
						}
					}
					// Runs even when a time check failed; SaveAppointment then keeps the stored
					// time for that field.
					SaveAppointment();
					break;                          
				case ("Delete"):
				case ("fileDelete"):
                    // For a new appointment that has never been saved, Delete does nothing.
                    if (this.isExistingAppointment)
					{
						DialogResult result = MessageBox.Show(DELETE_APPOINTMENT_CONFIRMATION, APP_TITLE,
																MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
						if (result == DialogResult.Yes)
						{
							// Removes the appointment from the calendar after the user confirms,
							// and then closes the dialog.
							this.calendarInfo.Appointments.Remove(this.appointment);
							quit				= true;
						}
					}
					break;
				// Closes without saving; edits made since the last save are not written to the
				// appointment.
				case ("fileClose"):
					quit = true;
					break;	
				
				// Edit
				//
				case ("editCopy"):
					// The Edit commands do nothing when no text box had focus.
					if (null != textBox)
						textBox.Copy();
					break;
				case ("editCut"):
					if (null != textBox)
						textBox.Cut();
					break;
				case ("editPaste"):
                    if (null != textBox)
                        textBox.Paste();
					break;
				case ("editUndo"):
					if (null != textBox)
						textBox.Undo();					
					break;
				case ("editSelectAll"):
					if (null != textBox)
						textBox.SelectAll();		
					break;
			}

			// This must appear after all cleanup fnctions.
			//
			if (quit)
				this.Close();
		}
		#endregion // ultraToolbarsManager1_ToolClick
		#region chkAllDayEvent_CheckedChanged
		/// <summary>
		/// Refreshes the time texts from the stored appointment, then hides the time combos for
		/// all-day events and shows them again when the box is cleared.
		/// </summary>
		private void chkAllDayEvent_CheckedChanged(object sender, System.EventArgs e)
		{
			UltraCheckEditor ultraCheckEditor = sender as UltraCheckEditor;
			VerifyAppointmentStartAndEndTime();
			this.cboStartTime.Visible = !ultraCheckEditor.Checked;
			this.cboEndTime.Visible = !ultraCheckEditor.Checked;
		}
		#endregion // chkAllDayEvent_CheckedChanged
		#region chkReminder_CheckedChanged
		/// <summary>
		/// The reminder interval and the sound button can only be used while the reminder box is
		/// checked.
		/// </summary>
		private void chkReminder_CheckedChanged(object sender, System.EventArgs e)
		{
			UltraCheckEditor ultraCheckEditor = sender as UltraCheckEditor;
			bool enabledState					= ultraCheckEditor.Checked;
			this.cboReminder.Enabled			= enabledState;
			this.cmdReminder.Enabled			= enabledState;
		}
		#endregion // chkReminder_CheckedChanged
		#region cboStartTime_ValueChanged
		/// <summary>
		/// Moves the end time to 30 minutes after the new start. For example, 9:30 AM gives 10:00
		/// AM, and 11:30 PM gives 12:00 AM, because only the time text is written. Parse errors are
		/// ignored so that half-typed text does not raise one.
		/// </summary>
		private void cboStartTime_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				DateTime t = DateTime.Parse(this.cboStartTime.Text);
				DateTime d = (DateTime)this.dtpStartTime.Value;
				DateTime newStartTime = new DateTime(d.Year, d.Month, d.Day, t.Hour, t.Minute, 0);
				this.cboEndTime.Text = newStartTime.AddMinutes(30).ToShortTimeString();
			}
			catch
			{
			}
		}
		#endregion // cboStartTime_ValueChanged
		#region cmdReminder_Click
		/// <summary>
		/// Opens the sound dialog modally, filled with the sound file and play setting stored in
		/// the Tag, if there are any.
		/// </summary>
		private void cmdReminder_Click(object sender, System.EventArgs e)
		{
			frmReminderSound dialog = new frmReminderSound();
			ExtendedAppointmentInfo extendedAppointmentInfo = this.appointment.Tag as ExtendedAppointmentInfo;
			if (null != extendedAppointmentInfo)
			{
				// An empty stored file name leaves the dialog's own default file.
				if (extendedAppointmentInfo.ReminderSound.Length > 0)
					dialog.SoundFile = extendedAppointmentInfo.ReminderSound;
				dialog.PlaySound = extendedAppointmentInfo.PlayReminderSound;
			}
			dialog.ShowDialog();
			// When the user accepts, the settings go straight into the appointment's Tag without
			// waiting for a save. An empty file name keeps the earlier sound.
			if (!dialog.Canceled)
			{
				extendedAppointmentInfo = this.appointment.Tag as ExtendedAppointmentInfo;
				if (null == extendedAppointmentInfo)
					extendedAppointmentInfo	= new ExtendedAppointmentInfo(this.appointment);
				if (dialog.SoundFile.Length > 0)
					extendedAppointmentInfo.ReminderSound = dialog.SoundFile;
				extendedAppointmentInfo.PlayReminderSound	= dialog.PlaySound;
				this.appointment.Tag						= extendedAppointmentInfo;
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			dialog.Dispose();
		}
		#endregion // cmdReminder_Click
		#region ultraTabControl1_SelectedTabChanged
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// The list is rebuilt each time the Scheduling tab is selected, so it shows saves and
			// deletes made since it was last viewed.
			if (e.Tab.Key == "Scheduling")
			{
				PopulateSchedulingListView();
			}
		}
		#endregion // ultraTabControl1_SelectedTabChanged 
		#region cboLocation_KeyDown
		private void cboLocation_KeyDown(object sender, KeyEventArgs e)
		{
			UltraComboEditor ultraComboEditor = sender as UltraComboEditor;
			// Enter adds the typed text only when the drop-down is closed and FindString finds no
			// match. For example, with five items the oldest is removed first, so the list stays
			// at five.
			if (e.KeyData == Keys.Return && !ultraComboEditor.Editor.IsDroppedDown)
			{
				int index = ultraComboEditor.FindString(ultraComboEditor.Text);
				if (index == -1)
				{
					if (ultraComboEditor.Items.Count == MAX_LOCATION_LIST_ITEMS)
						ultraComboEditor.Items.RemoveAt(0);
					ultraComboEditor.Items.Add(ultraComboEditor.Text);
				}
			}
		}
		#endregion // cboLocation_KeyDown
		#region Outlook2003AppointmentDialog_Closing
		private void Outlook2003AppointmentDialog_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs on every way of closing, including the window's close box. The location list is
			// saved unless an earlier handler has already cancelled the close.
			if (!e.Cancel)
				SaveLocationsToRegistry();
		}
		#endregion // Outlook2003AppointmentDialog_Closing
		#endregion // UI Event Handlers
    }
	#endregion // Appointment Dialog
}
