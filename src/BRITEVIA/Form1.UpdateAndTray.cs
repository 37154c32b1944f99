using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Resources;
using EltaLin;

namespace BRITEVIA
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds one dynamic row of the update tab per call: an odd z creates the next textbox, an
		/// even z the next label, so callers must alternate the two to keep each label paired with
		/// its textbox.
		/// </summary>
		private void createControlsUpdate( string dbstrings,ref int z )
		{
			if( z%2 != 0 )
			{	
				// dd names which textbox slot to fill next; createtextbox increments it, so the
				// slots are taken in order from 1 upward. Any value outside 1..18 matches no case
				// and nothing is created.
				switch( dd )
				{
					case 1:
						txtBox1 = new TextBox();
						createtextbox( ref txtBox1, dbstrings );	
						break;
					case 2:
						txtBox2 = new TextBox();
						createtextbox( ref txtBox2, dbstrings );	
						break;
					case 3:
						txtBox3 = new TextBox();
						createtextbox( ref txtBox3, dbstrings );	
						break;
					case 4:
						txtBox4 = new TextBox();
						createtextbox( ref txtBox4, dbstrings );	
						break;
					case 5:
						txtBox5 = new TextBox();
						createtextbox( ref txtBox5, dbstrings );	
						break;
					case 6:
						txtBox6 = new TextBox();
						createtextbox( ref txtBox6, dbstrings );	
						break;
					case 7:
						txtBox7 = new TextBox();
						createtextbox( ref txtBox7, dbstrings );	
						break;
					case 8:
						txtBox8 = new TextBox();
						createtextbox( ref txtBox8, dbstrings );	
						break;
					case 9:
						txtBox9 = new TextBox();
						createtextbox( ref txtBox9, dbstrings );								
						break;
					case 10:
						txtBox10 = new TextBox();
						createtextbox( ref txtBox10, dbstrings );	
						break;
					case 11:
						txtBox11 = new TextBox();
						createtextbox( ref txtBox11, dbstrings );	
						break;
					case 12:
						txtBox12 = new TextBox();
						createtextbox( ref txtBox12, dbstrings );	
						break;
					case 13:
						txtBox13 = new TextBox();
						createtextbox( ref txtBox13, dbstrings );	
						break;
					case 14:
						txtBox14 = new TextBox();
						createtextbox( ref txtBox14, dbstrings );	
						break;
					case 15:
						txtBox15 = new TextBox();
						createtextbox( ref txtBox15, dbstrings );	
						break;
					case 16:
						txtBox16 = new TextBox();
						createtextbox( ref txtBox16, dbstrings );	
						break;
					case 17:
						txtBox17 = new TextBox();
						createtextbox( ref txtBox17, dbstrings );	
						break;
					case 18:
						txtBox18 = new TextBox();
						createtextbox( ref txtBox18, dbstrings );	
						break;
				}
			}
			else
			{
				// ll plays the same role for labels and is incremented by createlabels, so at most
				// 18 labels can be created.
				switch( ll )
				{
					case 1:
						lblField1 = new Label();
						createlabels( ref lblField1, dbstrings ) ;
						break;
					case 2:
						lblField2 = new Label();
						createlabels( ref lblField2, dbstrings ) ;
						break;
					case 3:
						lblField3 = new Label();
						createlabels( ref lblField3, dbstrings ) ;
						break;
					case 4:
						lblField4 = new Label();
						createlabels( ref lblField4, dbstrings ) ;
						break;
					case 5:
						lblField5 = new Label();
						createlabels( ref lblField5, dbstrings ) ;
						break;
					case 6:
						lblField6 = new Label();
						createlabels( ref lblField6, dbstrings ) ;
						break;
					case 7:
						lblField7 = new Label();
						createlabels( ref lblField7, dbstrings ) ;
						break;
					case 8:
						lblField8 = new Label();
						createlabels( ref lblField8, dbstrings ) ;
						break;
					case 9:
						lblField9 = new Label();
						createlabels( ref lblField9, dbstrings ) ;								
						break;
					case 10:
						lblField10 = new Label();
						createlabels( ref lblField10, dbstrings ) ;	
						break;
					case 11:
						lblField11 = new Label();
						createlabels( ref lblField11, dbstrings ) ;	
						break;
					case 12:
						lblField12 = new Label();
						createlabels( ref lblField12, dbstrings ) ;	
						break;
					case 13:
						lblField13 = new Label();
						createlabels( ref lblField13, dbstrings ) ;	
						break;
					case 14:
						lblField14 = new Label();
						createlabels( ref lblField14, dbstrings ) ;	
						break;
					case 15:
						lblField15 = new Label();
						createlabels( ref lblField15, dbstrings ) ;	
						break;
					case 16:
						lblField16 = new Label();
						createlabels( ref lblField16, dbstrings ) ;	
						break;
					case 17:
						lblField17 = new Label();
						createlabels( ref lblField17, dbstrings ) ;	
						break;
					case 18:
						lblField18 = new Label();
						createlabels( ref lblField18, dbstrings ) ;	
						break;
					}


			}
		}

		/*
		 * Create the new update labels.
		 */
		void createlabels( ref Label lbs, string dbstrings )
		{
			// Each label gets a small marker image placed 2 pixels below the label's top and 16
			// pixels to its left (x 24 against x 40).
			PictureBox pbox_mark = new PictureBox();
			// Rows are laid out below lblUpdateF2 with a running offset yyu, which grows by 40 per
			// label, so the rows sit 40 pixels apart.
			lbs.Location = new System.Drawing.Point( 40, lblUpdateF2.Location.Y + yyu );
			lbs.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold);
			lbs.ForeColor = System.Drawing.Color.Black;
			ResourceManager rm = new ResourceManager( typeof( Form1) );
			pbox_mark.Image =(System.Drawing.Image)(rm.GetObject("pictureBox4.Image"));
			pbox_mark.Size = new System.Drawing.Size( 10, 11 );
			pbox_mark.Location = new System.Drawing.Point( 24, lblUpdateF2.Location.Y + yyu  + 2);
			lbs.Text = dbstrings;
			lbs.Width = 304; 
			lbs.Height = 16;

			// The marker and the label are kept in lists so that Utils.disposeControls can remove
			// them when the entry is saved.
			al_note_pictures.Add( pbox_mark );
			al_label_u.Add( lbs );
			
			this.panel6.Controls.Add( lbs );
			this.panel6.Controls.Add( pbox_mark );
		
			
			yyu = yyu + 40;
			// updateLastPosLbl mirrors yyu, so another method can pick up from the last row's
			// position.
			updateLastPosLbl = yyu;
			ll++;
			// Both the field count and the textbox count move forward here, once for each label
			// created, not in createtextbox.
			updateFieldcount++;
			updatetxtboxcount++;
		}
		
		/*
		 * Create the new update textbox.
		 */
		void createtextbox( ref TextBox tb, string dbstrings )
		{
			// Textboxes use their own running offset yu from txtUpdateF2, which is separate from
			// the label offset yyu; the two only line up if both advance by 40 in step.
			tb.Location = new System.Drawing.Point( xu, txtUpdateF2.Location.Y + yu  );	
			tb.Text = dbstrings;
			tb.Width = 344; 
			tb.Height = 20;
			tb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			al_textbox_u.Add(tb);
			this.panel6.Controls.Add( tb );
			// The add-more-fields button is moved one row below the newest textbox. For example,
			// with yu at 80 it lands at txtUpdateF2's Y + 120.
			this.butAddMoreFields_U.Location = new System.Drawing.Point( 24, txtUpdateF2.Location.Y + yu + 40 );	
			
			
			
			yu = yu + 40;
			updateLastPosTxtBox = yu;
			dd++;
		}
		
		/*
		 * update tab
		 * This little function updates the selected application
		 */
		private void butUpdate_Click(object sender, System.EventArgs e)
		{
			if( !demo.isTheDemo() )
			{
				if( cboUpdateCat.SelectedIndex != 0 )
				{
					if( !txtUpdateNewApp.Text.Equals(""))
					{
						// get the current application name
						string currentApp = en.encryptA( this.txtOrgAppName.Text.Trim() );
						// The shared list is cleared first, so values from an earlier update are
						// never carried into this one.
						addedValues_update.Clear();
						// get the category selected in the cbox
						string category = en.encryptA( cboUpdateCat.Text.Trim() );
						// get the new application name
						string newAppName = en.encryptA( this.txtUpdateNewApp.Text.Trim() );

						// get the note input
						string notes = en.encryptA( note.txtNotes.Text.Trim() );
						
						// Values go in as encrypted label/value pairs and only for fields whose
						// text is not empty, so the list always has an even length with each label
						// directly before its value.
						if( !this.txtUpdateUI.Text.Equals("") )
						{
							addedValues_update.Add( en.encryptA( lblUpdateId.Text.Trim() ) );
							addedValues_update.Add( en.encryptA( txtUpdateUI.Text.Trim() ) );
						}

						if( !this.txtUpdatePwd.Text.Equals("") )
						{
							addedValues_update.Add( en.encryptA(lblUpdatePwd.Text.Trim()) );
							addedValues_update.Add( en.encryptA(txtUpdatePwd.Text.Trim())	);
						}

						if( !this.txtUpdateF1.Text.Equals("") )
						{
							addedValues_update.Add( en.encryptA(lblUpdateF1.Text.Trim()) );
							addedValues_update.Add( en.encryptA(txtUpdateF1.Text.Trim())	);
						}

						if( !this.txtUpdateF2.Text.Equals("") )
						{
							addedValues_update.Add( en.encryptA(lblUpdateF2.Text.Trim()) );
							addedValues_update.Add( en.encryptA(txtUpdateF2.Text.Trim())	);
						}

						// The label and textbox lists are indexed together, which assumes both
						// hold the same number of items in matching order; a shorter label list
						// would throw here.
						for( int i = 0; i < tbox_al_update.Count; i++ )
						{
							Label lbs = (Label)lbs_al_update[i];
							TextBox tb = (TextBox)tbox_al_update[i];
							if( !tb.Text.Equals("") )
							{
								addedValues_update.Add( en.encryptA( lbs.Text.Trim() )	);
								addedValues_update.Add( en.encryptA(tb.Text.Trim())	);
							}

							
						}

						// The controls built by createtextbox and createlabels are collected the
						// same way, again relying on the label and textbox lists being equal in
						// length.
						for( int i = 0; i < al_textbox_u.Count; i++ )
						{							
							Label lbs = (Label)al_label_u[i];
							TextBox tb = (TextBox)al_textbox_u[i];
							if( !tb.Text.Equals("") )
							{
								addedValues_update.Add( en.encryptA( lbs.Text.Trim() )	);
								addedValues_update.Add( en.encryptA(tb.Text.Trim())	);
							}
						}

						// update to xml
						// updateApps
						px.updateApps( currentApp, newAppName, category );
						// The list is passed by ref and is still the field holding the pairs;
						// updateApps has already run with the old and new names.
						px.updatePwd( ref addedValues_update, category, notes, currentApp, newAppName );

						// The positions are read before any controls are disposed, because the
						// dispose and reset calls use them as anchors.
						int currLoc1 = txtUpdateF2.Location.Y;
						int currLoc2 = txtAddF3.Location.Y;

						// This resets the add and update row counters and offsets to their
						// starting values (40 and 4), so the next form starts its rows back at the
						// top.
						this.clearNewFields( currLoc1, ref lbs_al_update, ref tbox_al_update, ref this.butAddMoreFields_U, ref this.panel1 );

						Utils.disposeControls( currLoc1, currLoc2, ref al_std_txt_elms, ref al_label, ref al_textbox, ref al_textbox_u, ref al_label_u,
							ref tbox_al_add, ref tbox_al_update, ref lbs_al_add, ref lbs_al_update, ref al_note_pictures, ref buttonNames );

						this.clearLabelFields();
						this.setUpAppCombobox( ref this.cboUpdateApp );

						// Index 0 of the category box is the entry that the check above rejects as
						// a category, so the form is left in its "nothing chosen" state.
						this.cboUpdateCat.SelectedIndex = 0;
						this.cboUpdateApp.SelectedIndex = 0;

					}
					else
					{
						MessageBox.Show( "You need to at least have an Application Name to add something.", "Error", 
							MessageBoxButtons.OK, MessageBoxIcon.Warning );
					}
				}
				else
				{
					MessageBox.Show( "You can not use this as a category. Please select another.", "Error", 
						MessageBoxButtons.OK, MessageBoxIcon.Hand );
				}
			}
			else
			{
				MessageBox.Show("Full version only.", "Demo", MessageBoxButtons.OK,MessageBoxIcon.Hand );
			}

			
		}

		/*
		 * This little function clears out the newly created textboxes
		 * and labels
		 */
		void clearNewFields( int butLoc, ref ArrayList thelabel, ref ArrayList thebox, ref Button thebutton, ref Panel thepanel )
		{
			for( int i = 0; i < thebox.Count; i ++ )
			{
				Label lbs = (Label)thelabel[i];
				TextBox tb = (TextBox)thebox[i];
				tb.Dispose();
				lbs.Dispose();
			}

			thebutton.Location = new System.Drawing.Point( 24, butLoc + 40 ) ;
			addtxtboxcount = 1;
			lastPosTxtBox = 40;
			lastPosLbl = 40;
			Fieldcount = 4;
			updatetxtboxcount = 1;
			updateLastPosLbl = 40;
			updateLastPosTxtBox = 40;
			updateFieldcount = 4;
		}

		//
		// update tab click
		// the create fields form
		// this little section will allow the listbox to be updated to set the fields for for the account to update
		void lblUpdateId_Click(object sender, System.EventArgs e)
		{
			try
			{			
				// A new Fields dialog is made on every click; setLabelText receives the label by
				// ref, so the choice made in the dialog can become that field's name.
				fld = new Fields();
				fld.butUseFld.Enabled = true;
				fld.setLabelText( ref this.lblUpdateId );	
				fld.ShowDialog();
				
			}
			catch( Exception er )
			{
				MessageBox.Show( er.ToString() );
			}
		}

		// when the user clicks the search button
		private void butAdvSearch_Click(object sender, System.EventArgs e)
		{
			if( !this.txtboxAdvSearch.Text.Equals("") )
			{
				this.listAdvanSearch.Items.Clear();
				string search = txtboxAdvSearch.Text;
				px.searchApps( ref listAdvanSearch, search );
			}
			else
			{
				MessageBox.Show( "You will need to give me something to search on.", "Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Hand );
			}
		}

		// when the user clicks on an item found to be the application they are looking for
		private void listAdvanSearch_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( !this.listAdvanSearch.Text.Equals("") )
			{
				string itemSelected = this.listAdvanSearch.Text;
				// Search results are listed as "app | category". An item without '|' makes
				// results[1] throw.
				string[] results = itemSelected.Split( '|' );
				string apptolook = results[0].Trim();
				string cattolook = results[1].Trim();
				
				for( int i = 0; i < this.cboSearchCat.Items.Count; i++ )
				{
					// Items are compared to the trimmed text, so an item that differs only by
					// spaces is not selected.
					if( this.cboSearchCat.Items[i].Equals( cattolook ) )
					{
						this.cboSearchCat.SelectedIndex = i;
						break;
					}
				}

				for( int i = 0; i < this.cboSearchApp.Items.Count; i++ )
				{
					if( this.cboSearchApp.Items[i].Equals( apptolook ) )
					{
						this.cboSearchApp.SelectedIndex = i;
						break;
					}
				}
				// shift the focus to a previous tab
				this.tabControl2.SelectedIndex = 0;
				// fill out the fields
				this.fillFieldsXml( apptolook, cattolook );
			}
		}

		/*
		 * This button is to view the notes later.
		 *
		 */
		private void button3_Click(object sender, System.EventArgs e)
		{
			// The same note dialog is reused. The cancel button is shown only when viewing a note
			// from the update tab.
			note.butNoteCancel.Visible = true;
			note.ShowDialog();
			
		}

		// the button to view the notes while creating an entry
		// will only allow the note to be viewed and nothing else.
		private void butSeeNotes_Click(object sender, System.EventArgs e)
		{
			note.butNoteCancel.Visible = false;
			note.ShowDialog();
		}

		// create the password
		private void butCreatePwd_Click(object sender, System.EventArgs e)
		{
			string np = txtNewPwd.Text;
			string cp = txtComfirm.Text;

			if( np.Equals("") || cp.Equals("") )
			{
				MessageBox.Show( "You need to fill out both fields.", "Error", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning );
			}
			else
			{
				if( !np.Equals( cp ) )
				{
					MessageBox.Show("Your passwords did not match. Please re-enter.", "New Password",
						MessageBoxButtons.OK, MessageBoxIcon.Warning );
				}
				else
				{
					// write the password to xml
					cp = en.encryptA( cp );
					// The stored flag is an encrypted "TRUE", and the resize handler uses it to
					// decide whether the login panel is required.
					px.updateSysPwd( en.encryptA("TRUE"), cp );
					
					
					// Saving the password unlocks the menus that the login state disables.
					this.panelLogin.Visible = false;
					menuItem1.Enabled = true;
					menuItem2.Enabled = true;
					menuItem3.Enabled = true;
					menuItem9.Enabled = true;
				}

			}
		}

		// About menu item has been clicked.
		private void mnuAbout_Click(object sender, System.EventArgs e)
		{
			splashScreen ss = new splashScreen();
			// The splash timer is turned off, so when opened from About the splash stays up until
			// closed instead of timing out.
			ss.splashTimer.Enabled = false;
			ss.Show();
		}

		private void butAddMoreFields_U_MouseHover(object sender, System.EventArgs e)
		{
			label29.Text = "This button allows you to create more fields to enter you information.";
		}

		private void butAddMoreFields_U_MouseLeave(object sender, System.EventArgs e)
		{
			label29.Text = "This tab allow's you to update any applications you have created.";
		}

		private void button3_MouseHover(object sender, System.EventArgs e)
		{
			label29.Text = "This button launches the notes field. Enter up to 256 characters of notes.";
		}

		private void butCreateNote_MouseHover(object sender, System.EventArgs e)
		{
			lblAdd.Text = "This button launches the notes field. Enter up to 256 characters of notes.";
		}

		private void butCreateNote_MouseLeave(object sender, System.EventArgs e)
		{
			this.mouseout();

		}

		private void button3_MouseLeave(object sender, System.EventArgs e)
		{
			label29.Text = "This tab allow's you to update any applications you have created.";
		}

		private void pictureBox10_MouseHover(object sender, System.EventArgs e)
		{
			label29.Text = "Click the text and you will be able to edit this field.";
		}

		private void pictureBox10_MouseLeave(object sender, System.EventArgs e)
		{
			label29.Text = "This tab allow's you to update any applications you have created.";
		}

		private void lblAddPwd_Click(object sender, System.EventArgs e)
		{
			try
			{			
				fld = new Fields();
				fld.butUseFld.Enabled = true;
				fld.setLabelText( ref this.lblAddPwd );	
				fld.ShowDialog();
				
			}
			catch( Exception er )
			{
				MessageBox.Show( er.ToString() );
			}
		}

//
// add tab clicks
// the create fields form
//
		void lblAddF1_Click(object sender, System.EventArgs e)
		{
			try
			{		
				fld = new Fields();
				fld.butUseFld.Enabled = true;
				fld.setLabelText( ref this.lblAddF1 );	
				fld.ShowDialog();
			}
			catch( Exception er )
			{
				MessageBox.Show( er.ToString() );
			}
		}

		void lblAddF3_Click(object sender, System.EventArgs e)
		{
			try
			{			
				fld = new Fields();
				fld.butUseFld.Enabled = true;
				fld.setLabelText( ref this.lblAddF3 );	
				fld.ShowDialog();
			}
			catch( Exception er )
			{
				MessageBox.Show( er.ToString() );
			}
		}

// update tab click
// the create fields form
		void lblUpdatePwd_Click(object sender, System.EventArgs e)
		{
			try
			{	
				fld = new Fields();
				fld.butUseFld.Enabled = true;
				fld.setLabelText( ref this.lblUpdatePwd );	
				fld.ShowDialog();
				
			}
			catch( Exception er )
			{
				MessageBox.Show( er.ToString() );
			}
		}

		void lblUpdateF1_Click(object sender, System.EventArgs e)
		{
			try
			{	
				fld = new Fields();
				fld.butUseFld.Enabled = true;
				fld.setLabelText( ref this.lblUpdateF1 );	
				fld.ShowDialog();
				
			}
			catch( Exception er )
			{
				MessageBox.Show( er.ToString() );
			}
		}

		void lblUpdateF2_Click(object sender, System.EventArgs e)
		{
			try
			{	
				fld = new Fields();
				fld.butUseFld.Enabled = true;
				fld.setLabelText( ref this.lblUpdateF2 );	
				fld.ShowDialog();
				
			}
			catch( Exception er )
			{
				MessageBox.Show( er.ToString() );
			}
		}

		// this exports the data to csv file to import into excel
		// or any other type of spreadsheet
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			this.saveFileDialog1.Title = "Export to CVS file";
			DialogResult result = this.saveFileDialog1.ShowDialog();
			FileOpen fo = new FileOpen();
				
			// Any result other than Cancel starts the export, so closing the dialog in some other
			// way still exports to whatever FileName holds.
			if( result != DialogResult.Cancel )
			{
				fo.exportFile(saveFileDialog1.FileName);
			}
		}

		/*
		 * This function imports the older XML Juggler Version 3.0 to version 5.
		 *
		 */
		private void menuItem8_Click(object sender, System.EventArgs e)
		{	
			// Show the dialog box.
			openFileDialog1.Filter = "XML File (*.xml)|*.xml";
			openFileDialog1.Title = "Import Older Password Juggler XML Files Only";
			// FileName is cleared first, so a cancelled dialog leaves it empty and the check below
			// skips the import.
			openFileDialog1.FileName = "";
			openFileDialog1.ShowDialog();
	
			// if the filename is really a xml file, do the read and write
			// else - don't do anything.
			string fileName = openFileDialog1.FileName;
			// This is only a substring test: any path containing "xml" anywhere passes, not just
			// files with that extension.
			if( fileName.IndexOf("xml") != -1 )
			{
				// import the xml - cross version call
				px.importXmldata( fileName );
				// clear the old stuff in the listboxes
				this.lstCatNames.Items.Clear();
				// The category boxes are cleared and their defaults rebuilt before LoadCats adds
				// the imported categories, so no category is listed twice.
				Utils.clearCatBox( ref cboboxcats );
				Utils.setUpCatBoxs( ref cboboxcats );

				// call to read the password and categories
				px.LoadCats( ref lstCatNames, ref cboboxcats );
			}
		}
		
		/*
		 * This will minimize the program to the tray, and give the user
		 * at that point a password, in which will have to be entered.
		 */
		private void Form1_Resize(object sender, System.EventArgs e)
		{
			if( Utils.getMinimized() )
			{
				notifyIcon.Visible = true;
				this.lockWindow();

				if( this.WindowState == FormWindowState.Minimized )
				{
					// Hiding removes the window from the taskbar only when it is actually
					// minimized; the tray icon then stays as the way back in.
					this.Hide();
				}
			}
		}

		/*
		 * Asks for the password again when one is stored and its toggle is on.
		 */
		private void lockWindow()
		{
			this.panelNewPwd.Visible = false;
			// This is passed by ref and is overwritten by LoadSysPwd with the stored, encrypted
			// flag.
			string pwdToggle = "TRUE";
			// system password need to check
			pwd = px.LoadSysPwd( ref pwdToggle );

			// With no stored system password, the panels and menus are left as they are, and
			// no login is asked for.
			if( !pwd.Equals("") )
			{
				// The toggle is true or false in string, and based on the returned value
				// it needs to be decrypted and set the object.
				if( en.decryptA( pwdToggle ) == "TRUE" || pwdToggle.Equals("") )
				{
					this.panelLogin.Visible = true; 
					this.menuItem1.Enabled = false;
					menuItem2.Enabled = false;
					menuItem3.Enabled = false;
					menuItem9.Enabled = false;
					this.ActiveControl = this.butLogin;
				}
				else
				{
					this.panelLogin.Visible = false; 
					menuItem1.Enabled = true;
					menuItem2.Enabled = true;
					menuItem3.Enabled = true;
					menuItem9.Enabled = true;
				}
			}
			// The password box is emptied on every lock, so a typed password does not stay
			// in it.
			this.txtPassWord.Text = "";
		}

		/*
		 * The idle time has run out: lock the window as minimizing does.
		 */
		private void systemTimer_Tick(object sender, System.EventArgs e)
		{
			systemTimer.Enabled = false;
			if( Utils.getIsTimingOut() )
			{
				this.lockWindow();
			}
		}

		/*
		 * This is when the notify icon has been double clicked, everything will be
		 * restored and ready to use again
		 */
		private void notifyIcon_DoubleClick(object sender, System.EventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;

			notifyIcon.Visible = false;

			this.txtPassWord.Focus();
			// Setting ActiveControl after Focus leaves the login button as the active control, so
			// Enter triggers the login.
			this.ActiveControl = this.butLogin;
		}

		/*
		 * This little function restores the application while the user is
		 * in the task tray.
		 *
		 */
		private void mnuRestore_Click(object sender, System.EventArgs e)
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
			notifyIcon.Visible = false;

			this.ActiveControl = this.butLogin;
			this.txtPassWord.Focus();
		}

		/*
		 * This little function exits the application ( or closes ) while the user
		 * is in the task tray.
		 *
		 */
		private void mnuExitNotify_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

	}
}
