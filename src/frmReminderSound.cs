/*
 * Lets the user switch a reminder's sound on or off and pick a sound file, by typing a path or
 * browsing for one. SoundFile and PlaySound read and write the controls directly, so values set
 * before the form is shown appear in it and edits are seen at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Infragistics.Win.UltraWinSchedule.Samples
{
	#region Reminder Sound Dialog
	/// <summary>
	/// Modal dialog for choosing whether a reminder plays a sound, and which sound file.
	/// </summary>
	public class frmReminderSound : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkPlaySound;
		private System.Windows.Forms.TextBox txtSoundFile;
		private System.Windows.Forms.Button cmdBrowse;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		#region Data Variables
		private static readonly string DEFAULT_SOUND_FILE 								= "reminder.wav";
		/// <summary>
		/// Starts true so that closing by Cancel, Escape or the title bar all count as canceled;
		/// only cmdOK_Click clears it.
		/// </summary>
		private bool canceled															= true;
		#endregion
		#region Constructor
		public frmReminderSound()
		{
			InitializeComponent();
			// Set after InitializeComponent because the text box exists only from then on; a value
			// later set through SoundFile replaces it.
			this.txtSoundFile.Text = DEFAULT_SOUND_FILE;
		}
		#endregion
		#region InitializeComponent
		private void InitializeComponent()
		{
			this.chkPlaySound = new System.Windows.Forms.CheckBox();
			this.txtSoundFile = new System.Windows.Forms.TextBox();
			this.cmdBrowse = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkPlaySound
			// 
			this.chkPlaySound.Checked = true;
			this.chkPlaySound.Location = new System.Drawing.Point(12, 12);
			this.chkPlaySound.Name = "chkPlaySound";
			this.chkPlaySound.Size = new System.Drawing.Size(300, 20);
			this.chkPlaySound.TabIndex = 0;
			this.chkPlaySound.Text = "&Play this sound:";
			// 
			// txtSoundFile
			// 
			this.txtSoundFile.Location = new System.Drawing.Point(12, 38);
			this.txtSoundFile.Name = "txtSoundFile";
			this.txtSoundFile.Size = new System.Drawing.Size(220, 21);
			this.txtSoundFile.TabIndex = 1;
			// 
			// cmdBrowse
			// 
			this.cmdBrowse.Location = new System.Drawing.Point(238, 37);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.Size = new System.Drawing.Size(75, 23);
			this.cmdBrowse.TabIndex = 2;
			this.cmdBrowse.Text = "&Browse...";
			this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(157, 72);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75, 23);
			this.cmdOK.TabIndex = 3;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(238, 72);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(75, 23);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Cancel";
			// 
			// frmReminderSound
			// 
			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(325, 107);
			this.Controls.Add(this.chkPlaySound);
			this.Controls.Add(this.txtSoundFile);
			this.Controls.Add(this.cmdBrowse);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReminderSound";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Reminder Sound";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region Properties
		/// <summary>
		/// The sound file; the dialog's own default until another is set or chosen.
		/// </summary>
		public string SoundFile
		{
			get { return this.txtSoundFile.Text; }
			set { this.txtSoundFile.Text = value; }
		}

		public bool PlaySound
		{
			get { return this.chkPlaySound.Checked; }
			set { this.chkPlaySound.Checked = value; }
		}

		/// <summary>
		/// True unless the user closed the dialog with OK.
		/// </summary>
		public bool Canceled
		{
			get { return this.canceled; }
		}
		#endregion
		#region UI Event Handlers
		private void cmdBrowse_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter	= "Sound files (*.wav)|*.wav|All files (*.*)|*.*";
				// Opens the file browser on the current path so that it is preselected; cancelling
				// the browser leaves the text unchanged.
				dialog.FileName	= this.txtSoundFile.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					this.txtSoundFile.Text = dialog.FileName;
			}
		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			this.canceled		= false;
			// On a modal form, setting DialogResult closes it and ShowDialog returns OK.
			this.DialogResult	= DialogResult.OK;
		}
		#endregion
	}
	#endregion // Reminder Sound Dialog
}
