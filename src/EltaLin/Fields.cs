/*
 * Shows a dialog that lists field names and lets the user add, rename or delete them, then writes
 * the chosen name back into a label owned by the caller. Fields_Load creates the XML parser and
 * encryptor, fills the sorted list through px.LoadFields and copies the caller's label text into
 * the text box. Names appear in plain text in the list, but each is passed through en.encryptA
 * before it reaches the parser, and the handlers update the list themselves to match. setLabelText
 * must be called before the form loads, because Fields_Load reads lbl.Text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EltaLin
{
	/// <summary>
	/// Summary description for Fields.
	/// </summary>
	public class Fields : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in Fields_Load and shared by every handler, so the handlers depend on the form
		/// having loaded.
		/// </summary>
		private BRITEVIA.clsParseXML px;
		private BRITEVIA.Encrypt en;
		/// <summary>
		/// Assigned in loadFields, so the add and update handlers only work after Fields_Load has
		/// run.
		/// </summary>
		private BRITEVIA.Demo demo;
		public string newFldName = "";

		private System.Windows.Forms.ListBox[] lstboxfields;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.TextBox txtFieldName;
		private System.Windows.Forms.Button butFieldDelete;
		private System.Windows.Forms.Button butFieldUpdate;
		private System.Windows.Forms.Button butFieldAdd;
		public System.Windows.Forms.ListBox lstFields;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Button butUseFld;
		private System.Windows.Forms.Label lbl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Fields()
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Fields));
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtFieldName = new System.Windows.Forms.TextBox();
			this.butUseFld = new System.Windows.Forms.Button();
			this.butFieldDelete = new System.Windows.Forms.Button();
			this.butFieldUpdate = new System.Windows.Forms.Button();
			this.butFieldAdd = new System.Windows.Forms.Button();
			this.lstFields = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.txtFieldName);
			this.panel1.Controls.Add(this.butUseFld);
			this.panel1.Controls.Add(this.butFieldDelete);
			this.panel1.Controls.Add(this.butFieldUpdate);
			this.panel1.Controls.Add(this.butFieldAdd);
			this.panel1.Controls.Add(this.lstFields);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(8, 8);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(296, 288);
			this.panel1.TabIndex = 7;
			// 
			// txtFieldName
			// 
			this.txtFieldName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFieldName.Location = new System.Drawing.Point(16, 176);
			this.txtFieldName.Name = "txtFieldName";
			this.txtFieldName.Size = new System.Drawing.Size(264, 20);
			this.txtFieldName.TabIndex = 1;
			this.txtFieldName.Text = "";
			// 
			// butUseFld
			// 
			this.butUseFld.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.butUseFld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butUseFld.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.butUseFld.Location = new System.Drawing.Point(16, 208);
			this.butUseFld.Name = "butUseFld";
			this.butUseFld.Size = new System.Drawing.Size(264, 23);
			this.butUseFld.TabIndex = 2;
			this.butUseFld.Text = "Use Field";
			this.butUseFld.Click += new System.EventHandler(this.butUseFld_Click);
			// 
			// butFieldDelete
			// 
			this.butFieldDelete.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.butFieldDelete.Enabled = false;
			this.butFieldDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butFieldDelete.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.butFieldDelete.Location = new System.Drawing.Point(208, 248);
			this.butFieldDelete.Name = "butFieldDelete";
			this.butFieldDelete.TabIndex = 5;
			this.butFieldDelete.Text = "Delete";
			this.butFieldDelete.Click += new System.EventHandler(this.butFieldDelete_Click_1);
			// 
			// butFieldUpdate
			// 
			this.butFieldUpdate.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.butFieldUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butFieldUpdate.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.butFieldUpdate.Location = new System.Drawing.Point(112, 248);
			this.butFieldUpdate.Name = "butFieldUpdate";
			this.butFieldUpdate.TabIndex = 4;
			this.butFieldUpdate.Text = "Update";
			this.butFieldUpdate.Click += new System.EventHandler(this.butFieldUpdate_Click_1);
			// 
			// butFieldAdd
			// 
			this.butFieldAdd.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.butFieldAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.butFieldAdd.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.butFieldAdd.Location = new System.Drawing.Point(16, 248);
			this.butFieldAdd.Name = "butFieldAdd";
			this.butFieldAdd.TabIndex = 3;
			this.butFieldAdd.Text = "Add";
			this.butFieldAdd.Click += new System.EventHandler(this.butFieldAdd_Click_1);
			// 
			// lstFields
			// 
			this.lstFields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstFields.Location = new System.Drawing.Point(16, 32);
			this.lstFields.Name = "lstFields";
			this.lstFields.Size = new System.Drawing.Size(264, 132);
			this.lstFields.Sorted = true;
			this.lstFields.TabIndex = 0;
			this.lstFields.DoubleClick += new System.EventHandler(this.lstFields_DoubleClick);
			this.lstFields.SelectedIndexChanged += new System.EventHandler(this.lstFields_SelectedIndexChanged_1);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 23);
			this.label1.TabIndex = 8;
			this.label1.Text = "Field Names";
			// 
			// Fields
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.ControlDark;
			this.ClientSize = new System.Drawing.Size(314, 304);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Fields";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fields Names";
			this.Load += new System.EventHandler(this.Fields_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void button1_Leave(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// The parser fills list boxes through a ref array, so lstFields is wrapped as a
		/// one-element array; demo is also recreated on each reload.
		/// </summary>
		private void loadFields() 
		{
			lstboxfields = new ListBox[] { lstFields };
			px.LoadFields(ref lstboxfields);
			demo = new BRITEVIA.Demo();
		}

		/// <summary>
		/// Walks child controls depth first and sets FlatStyle.System on each control whose direct
		/// base type is ButtonBase, which matches Button itself but not a class derived from
		/// Button.
		/// </summary>
		private void RecursivelyFormatForWinXP(Control control)
		{
			for (int i = 0; i < control.Controls.Count; i++)
			{
				if (control.Controls[i].GetType().BaseType == typeof(ButtonBase))
				{
					((ButtonBase)control.Controls[i]).FlatStyle = FlatStyle.System;
				}
				if(control.Controls.Count > 0)
				{
					RecursivelyFormatForWinXP(control.Controls[i]);
				}
			}
		}

		private void Fields_Load(object sender, System.EventArgs e)
		{
			px = new BRITEVIA.clsParseXML();
			en = new BRITEVIA.Encrypt();
			lstFields.Items.Clear();
			loadFields();
			// Throws if setLabelText was not called first, since lbl is only assigned there.
			txtFieldName.Text = lbl.Text;
            //Manual forcing of WinXP Style controls since MS broke setting to use WinXP style by changing FormBorderStyle!
            if (Environment.OSVersion.Version.Major > 4 & Environment.OSVersion.Version.Minor > 0 & System.IO.File.Exists(Application.ExecutablePath + ".manifest"))
            {
                // Reached only when the OS major version is above 4, the minor version is above 0
                // and a manifest sits beside the executable; for example 5.1 passes, while 6.0
                // does not.
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    if (this.Controls[i].GetType().BaseType == typeof(ButtonBase))
                    {
                        ((ButtonBase)this.Controls[i]).FlatStyle = FlatStyle.System;
                    }
                    // Top-level buttons are styled by the check above, and their descendants are
                    // styled by the recursive call.
                    RecursivelyFormatForWinXP(this.Controls[i]);
                }
            }
		}

		private void butFieldAdd_Click(object sender, System.EventArgs e)
		{
			string newfield = en.encryptA(txtFieldName.Text);
			px.AddNewField(newfield);
			lstFields.Items.Clear();
			loadFields();
		}

		/// <summary>
		/// Keeps the caller's label so Use Field or a double-click can write the chosen name back
		/// into it.
		/// </summary>
		public void setLabelText(ref Label lbls)
		{
			lbl = lbls;
		}
		/// <summary>
		/// Sets the caller's label and returns the same text.
		/// </summary>
		private string getLabelText(string lbltxt)
		{
			return lbl.Text = lbltxt;
		}

		private void lstFields_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			txtFieldName.Text = lstFields.Text;
		}

		private void butFieldDelete_Click(object sender, System.EventArgs e)
		{
			if (!lstFields.Text.Equals(""))
			{
				string field = lstFields.Text;
				px.removeField(en.encryptA(field));
				lstFields.Items.RemoveAt(lstFields.SelectedIndex);
				MessageBox.Show("Field deleted.", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				MessageBox.Show("You can not delete this field.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void butFieldUpdate_Click(object sender, System.EventArgs e)
		{
			if (!txtFieldName.Text.Equals(""))
			{
				string oldFieldName = en.encryptA(lstFields.Text);
				string newFieldName = en.encryptA(txtFieldName.Text);
				px.updateField(oldFieldName, newFieldName);
				lstFields.Items.Clear();
				loadFields();
			}
			else 
			{
				MessageBox.Show("You need to select something to update.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void butUseFld_Click(object sender, System.EventArgs e)
		{
			getLabelText(txtFieldName.Text);
			this.Close();
		}

		/// <summary>
		/// Delete starts disabled and is enabled once the user picks a list item.
		/// </summary>
		private void lstFields_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			txtFieldName.Text = lstFields.Text;
			butFieldDelete.Enabled = true;
		}

		/// <summary>
		/// The new name is added straight to the list instead of reloading it; because the list is
		/// sorted, it lands in order.
		/// </summary>
		private void butFieldAdd_Click_1(object sender, System.EventArgs e)
		{
			if (!demo.isTheDemo())
			{
				string newField = txtFieldName.Text;
				px.AddNewField(en.encryptA(newField));
				lstFields.Items.Add(newField);
			}
			else 
			{
				MessageBox.Show("Full version only.", "Demo", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The old name comes from the selected row, and is encrypted before that row is removed;
		/// adding the new name lets the sorted list re-place it.
		/// </summary>
		private void butFieldUpdate_Click_1(object sender, System.EventArgs e)
		{
			if (!demo.isTheDemo())
			{
				if (!lstFields.Text.Equals("")) 
				{
					string newField = txtFieldName.Text;
					px.updateField(en.encryptA(lstFields.Text), en.encryptA(newField));
					lstFields.Items.RemoveAt(lstFields.SelectedIndex);
					lstFields.Items.Add(newField);
				}
				else 
				{
					MessageBox.Show("You need to choose a field to update.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else 
			{
				MessageBox.Show("Full version only.", "Demo", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The name removed is the selected list text, not the text box value: if the user selects
		/// "Email" and edits the box to "Mail", Delete removes "Email".
		/// </summary>
		private void butFieldDelete_Click_1(object sender, System.EventArgs e)
		{
			if ((!txtFieldName.Text.Equals("")) && (lstFields.SelectedIndex >= 0))
			{
				string field = lstFields.Text;
				px.removeField(en.encryptA(field));
				lstFields.Items.RemoveAt(lstFields.SelectedIndex);
				MessageBox.Show("Field deleted.", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else 
			{
				MessageBox.Show("Error, make sure you select a field to delete.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		
		}

		/// <summary>
		/// Behaves like Use Field: the text box value goes to the caller's label and the dialog
		/// closes.
		/// </summary>
		private void lstFields_DoubleClick(object sender, System.EventArgs e)
		{
			getLabelText(txtFieldName.Text);
			this.Close();
		}
	}
}
