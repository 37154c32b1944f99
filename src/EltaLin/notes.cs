/*
 * A note editor whose public text box the caller reads and writes: each time the dialog becomes
 * visible it saves the current text, and Cancel writes that saved text back before closing, so
 * only OK keeps edits.
 */
using System;
using System.Windows.Forms;

namespace EltaLin
{
	/// <summary>
	/// The notes of an entry, up to 256 characters. OK keeps the text; Cancel puts back the
	/// text the dialog opened with.
	/// </summary>
	public class notes : System.Windows.Forms.Form
	{
		/// <summary>
		/// Empty until the dialog is first shown.
		/// </summary>
		private string orgNotes = "";

		public System.Windows.Forms.TextBox txtNotes;
		public System.Windows.Forms.Button butNoteCancel;
		private System.Windows.Forms.Button butNoteOK;

		public notes()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.butNoteOK = new System.Windows.Forms.Button();
			this.butNoteCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtNotes
			// 
			this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNotes.Location = new System.Drawing.Point(8, 8);
			this.txtNotes.MaxLength = 256;
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(296, 160);
			this.txtNotes.TabIndex = 0;
			this.txtNotes.Text = "";
			// 
			// butNoteOK
			// 
			this.butNoteOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.butNoteOK.Location = new System.Drawing.Point(128, 176);
			this.butNoteOK.Name = "butNoteOK";
			this.butNoteOK.TabIndex = 1;
			this.butNoteOK.Text = "OK";
			// 
			// butNoteCancel
			// 
			this.butNoteCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butNoteCancel.Location = new System.Drawing.Point(224, 176);
			this.butNoteCancel.Name = "butNoteCancel";
			this.butNoteCancel.TabIndex = 2;
			this.butNoteCancel.Text = "Cancel";
			this.butNoteCancel.Click += new System.EventHandler(this.butNoteCancel_Click);
			// 
			// notes
			// 
			this.AcceptButton = this.butNoteOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(312, 208);
			this.Controls.Add(this.txtNotes);
			this.Controls.Add(this.butNoteOK);
			this.Controls.Add(this.butNoteCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "notes";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Notes";
			this.VisibleChanged += new System.EventHandler(this.notes_VisibleChanged);
			this.ResumeLayout(false);

		}
		#endregion

		private void notes_VisibleChanged(object sender, System.EventArgs e)
		{
			if (this.Visible)
			{
				// Saved on each show rather than at construction, since the caller can change the
				// text between shows.
				orgNotes = txtNotes.Text;
			}
		}

		private void butNoteCancel_Click(object sender, System.EventArgs e)
		{
			// The button's Cancel DialogResult still closes the dialog; this handler only restores
			// the text.
			txtNotes.Text = orgNotes;
		}
	}
}
