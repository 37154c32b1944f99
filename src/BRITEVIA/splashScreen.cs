/*
 * A small fixed tool window, centered and kept out of the taskbar, holding one label that is
 * handed to Utils.setAttributes at construction; because its timer is built enabled with a 2000 ms
 * interval, the form closes itself about two seconds after it is created unless a caller disables
 * the timer first.
 */
using System;
using System.Windows.Forms;

namespace BRITEVIA
{
	/// <summary>
	/// Shown at start until its timer closes it; About shows it with the timer off.
	/// </summary>
	public class splashScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblBuildInfo;
		/// <summary>
		/// Public so a caller can turn it off before showing the form and keep the window open.
		/// </summary>
		public System.Windows.Forms.Timer splashTimer;
		private System.ComponentModel.IContainer components;

		public splashScreen()
		{
			InitializeComponent();
			Utils.setAttributes(ref lblBuildInfo);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblBuildInfo = new System.Windows.Forms.Label();
			this.splashTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblBuildInfo
			// 
			this.lblBuildInfo.Location = new System.Drawing.Point(16, 16);
			this.lblBuildInfo.Name = "lblBuildInfo";
			this.lblBuildInfo.Size = new System.Drawing.Size(256, 96);
			this.lblBuildInfo.TabIndex = 0;
			// 
			// splashTimer
			// 
			this.splashTimer.Enabled = true;
			this.splashTimer.Interval = 2000;
			this.splashTimer.Tick += new System.EventHandler(this.splashTimer_Tick);
			// 
			// splashScreen
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(288, 128);
			this.Controls.Add(this.lblBuildInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "splashScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BRITEVIA";
			this.ResumeLayout(false);

		}
		#endregion

		private void splashTimer_Tick(object sender, System.EventArgs e)
		{
			// Turned off first so the form handles only one tick.
			splashTimer.Enabled = false;
			this.Close();
		}
	}
}
