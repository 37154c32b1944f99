/*
 * Edits system settings kept through clsParseXML with values passed through Encrypt, and mirrors
 * them into Utils. The constructor copies the stored idle-lock flag and time into Utils right
 * away. Each time the dialog becomes visible, its controls are refilled from the stored password
 * flag and from Utils. OK requires the two password boxes to match, then writes the settings,
 * updates Utils and closes the dialog.
 */
using System;
using System.Windows.Forms;
using BRITEVIA;

namespace EltaLin
{
	/// <summary>
	/// System preferences: the password at start, the master password, the idle lock and
	/// minimizing to the tray.
	/// </summary>
	public class prefsys : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both created once per form and used by the constructor and both handlers.
		/// </summary>
		private clsParseXML px;
		private Encrypt en;

		private System.Windows.Forms.CheckBox chkSysPwd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtNewPwd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtComfirm;
		private System.Windows.Forms.CheckBox chkTimer;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numTime;
		private System.Windows.Forms.CheckBox chkMinimize;
		private System.Windows.Forms.Button butPrefOK;
		private System.Windows.Forms.Button butPrefCancel;

		public prefsys()
		{
			InitializeComponent();
			px = new clsParseXML();
			en = new Encrypt();
			// the stored idle lock reaches the timer settings when the program starts
			Utils.setIsTimingOut(px.LoadSysTimerToggle().Equals("TRUE"));
			Utils.setTimeoutTime(Convert.ToInt32(px.LoadSysTimer()));
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.chkSysPwd = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtNewPwd = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtComfirm = new System.Windows.Forms.TextBox();
			this.chkTimer = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.numTime = new System.Windows.Forms.NumericUpDown();
			this.chkMinimize = new System.Windows.Forms.CheckBox();
			this.butPrefOK = new System.Windows.Forms.Button();
			this.butPrefCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numTime)).BeginInit();
			this.SuspendLayout();
			// 
			// chkSysPwd
			// 
			this.chkSysPwd.Location = new System.Drawing.Point(16, 16);
			this.chkSysPwd.Name = "chkSysPwd";
			this.chkSysPwd.Size = new System.Drawing.Size(264, 20);
			this.chkSysPwd.Text = "Ask for the password at start";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 14);
			this.label1.Text = "New master password";
			// 
			// txtNewPwd
			// 
			this.txtNewPwd.Location = new System.Drawing.Point(16, 64);
			this.txtNewPwd.Name = "txtNewPwd";
			this.txtNewPwd.PasswordChar = '*';
			this.txtNewPwd.Size = new System.Drawing.Size(264, 20);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(264, 14);
			this.label2.Text = "Confirm the new password";
			// 
			// txtComfirm
			// 
			this.txtComfirm.Location = new System.Drawing.Point(16, 104);
			this.txtComfirm.Name = "txtComfirm";
			this.txtComfirm.PasswordChar = '*';
			this.txtComfirm.Size = new System.Drawing.Size(264, 20);
			// 
			// chkTimer
			// 
			this.chkTimer.Location = new System.Drawing.Point(16, 136);
			this.chkTimer.Name = "chkTimer";
			this.chkTimer.Size = new System.Drawing.Size(264, 20);
			this.chkTimer.Text = "Lock when idle";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(32, 162);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(128, 14);
			this.label3.Text = "Minutes before locking";
			// 
			// numTime
			// 
			this.numTime.Location = new System.Drawing.Point(168, 160);
			this.numTime.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numTime.Name = "numTime";
			this.numTime.Size = new System.Drawing.Size(64, 20);
			this.numTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
			// 
			// chkMinimize
			// 
			this.chkMinimize.Location = new System.Drawing.Point(16, 192);
			this.chkMinimize.Name = "chkMinimize";
			this.chkMinimize.Size = new System.Drawing.Size(264, 20);
			this.chkMinimize.Text = "Minimize to the tray";
			// 
			// butPrefOK
			// 
			this.butPrefOK.Location = new System.Drawing.Point(112, 232);
			this.butPrefOK.Name = "butPrefOK";
			this.butPrefOK.Text = "OK";
			this.butPrefOK.Click += new System.EventHandler(this.butPrefOK_Click);
			// 
			// butPrefCancel
			// 
			this.butPrefCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butPrefCancel.Location = new System.Drawing.Point(200, 232);
			this.butPrefCancel.Name = "butPrefCancel";
			this.butPrefCancel.Text = "Cancel";
			// 
			// prefsys
			// 
			this.AcceptButton = this.butPrefOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.butPrefCancel;
			this.ClientSize = new System.Drawing.Size(296, 272);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.chkSysPwd, this.label1, this.txtNewPwd, this.label2, this.txtComfirm,
				this.chkTimer, this.label3, this.numTime, this.chkMinimize, this.butPrefOK, this.butPrefCancel });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "prefsys";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "System Preferences";
			this.VisibleChanged += new System.EventHandler(this.prefsys_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.numTime)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		// shows the stored values each time the dialog opens
		private void prefsys_VisibleChanged(object sender, System.EventArgs e)
		{
			if (this.Visible)
			{
				string toggle = "";
				px.LoadSysPwd(ref toggle);
				// The flag is stored encrypted and compared as the text TRUE after decryption.
				chkSysPwd.Checked = en.decryptA(toggle).Equals("TRUE");
				txtNewPwd.Text = "";
				txtComfirm.Text = "";
				chkTimer.Checked = Utils.getIsTimingOut();
				// Converts milliseconds to minutes, so 300000 shows as 5; the result must fall
				// within 1 to 999, or setting Value throws.
				numTime.Value = Utils.getTimeoutTime() / 60000;
				chkMinimize.Checked = Utils.getRegMinSet();
			}
		}

		private void butPrefOK_Click(object sender, System.EventArgs e)
		{
			string np = txtNewPwd.Text;
			if (!np.Equals(txtComfirm.Text))
			{
				// The dialog stays open with every entry as typed.
				MessageBox.Show("Your passwords did not match. Please re-enter.", "New Password", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// an empty new password leaves the stored one as it is
				if (!np.Equals(""))
				{
					// Otherwise the empty string itself is passed on.
					np = en.encryptA(np);
				}
				px.updateSysPwd(en.encryptA(chkSysPwd.Checked ? "TRUE" : "FALSE"), np);
				// The minutes are written as text, so 5 is stored as the encrypted form of "5".
				px.updatePref(en.encryptA(chkTimer.Checked ? "TRUE" : "FALSE"), en.encryptA(numTime.Value.ToString()));
				Utils.setIsTimingOut(chkTimer.Checked);
				Utils.setTimeoutTime((int)numTime.Value);
				Utils.setRegMinSet(chkMinimize.Checked);
				Utils.setMinimized(chkMinimize.Checked);
				// Closing happens only here, since this OK button carries no DialogResult.
				this.Close();
			}
		}
	}
}
