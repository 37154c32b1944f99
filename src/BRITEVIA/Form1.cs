using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BRITEVIA
{
	/// <summary>
	/// Summary description for PJNXDesktop.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		// Triggers form exit.
		
		private void Form1_Closed(object sender, System.EventArgs e)
		{
			Application.Exit();

		}
		//  Exit program called from menu
		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
		// loads comboboxes to defaults
		private void loadFormData()
		{
			// Setting SelectedIndex to 0 requires each combo box to already hold at least one
			// item, which the caption rows supply.
			cboSearchCat.SelectedIndex =0;
			cboSearchApp.SelectedIndex = 0;
			cboAddCat.SelectedIndex = 0;
			cboUpdateCat.SelectedIndex=0;
			cboUpdateApp.SelectedIndex = 0;
			cboDeleteCat.SelectedIndex = 0;
			cboDeleteApp.SelectedIndex = 0;

			//array lists for clearing out fields
			al_std_txt_elms.Add(txtSearchUI);
			al_std_txt_elms.Add(txtSearchF1);
			al_std_txt_elms.Add(txtSearchF2);
			al_std_txt_elms.Add(txtSearchF3);
			al_std_txt_elms.Add(txtSearchPwd);
			al_std_txt_elms.Add(txtAddUserId);
			al_std_txt_elms.Add(txtAddPwd);
			// txtAddUserId is added twice, so it will be cleared twice when the list is walked.
			al_std_txt_elms.Add(txtAddUserId);
			al_std_txt_elms.Add(txtAddNewAppNm);
			al_std_txt_elms.Add(txtAddF3);
			al_std_txt_elms.Add(txtAddF2);
			al_std_txt_elms.Add(txtAddF1);
			al_std_txt_elms.Add(txtUpdateF2);
			al_std_txt_elms.Add(txtUpdateF1);
			al_std_txt_elms.Add(txtUpdateNewApp);
			al_std_txt_elms.Add(txtUpdatePwd);
			al_std_txt_elms.Add(txtUpdateUI);



		}
		// Init the combobox passing in a combobox and a string
		private void setUpCatCombobox(ref System.Windows.Forms.ComboBox boxname)
		{
			// This inserts at index 0 and does not clear the list, so the caption appears above
			// any loaded items. It should be called only once per combo box.
			boxname.Items.Insert(0, " Select Category...");
			boxname.SelectedIndex = 0;

		}
		private void isDemoOver()
		{
			string exp;
			exp = px.LoadSysDemo();

			try
			{
				// A value that cannot be parsed as a date, including an empty one, throws here and
				// is handled below by ending the program.
				DateTime dt = Convert.ToDateTime(exp);
				int t = demo.compareDates(dt);
				// A negative result from compareDates is taken to mean that the expiry date has
				// passed.
				if(t < 0)
				{
					MessageBox.Show("Sorry but your demo has expired. Thank you for try Password Juggler.", "Demo", MessageBoxButtons.OK,MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					Application.Exit();
				}

			}catch
			{
				MessageBox.Show("There seems to be an issue with your demo date. Expiration Time = '" + exp + "' Please contact the software developer at: support@vendor.example");
				Application.Exit();

			}

		}
		// INIT Program here.
		private void Form1_Load(object sender, System.EventArgs e)
		{

			en = new Encrypt();
			px = new clsParseXML();
			note = new EltaLin.notes();
			sp = new EltaLin.prefsys();
			demo = new Demo();

			// This default is handed by reference to LoadSysPwd, which can replace it with the
			// stored login flag.
			string pwdToggle = "TRUE"; // defaulting to TRUE

			// The expiry check runs before anything is loaded. When the demo has ended, isDemoOver
			// calls Application.Exit, which only closes the forms after this load handler
			// finishes.
			if (demo.isTheDemo() == true)
			{
				isDemoOver();
			}

			// Passing in a combo box and a button only.
			cboboxcats = new ComboBox[4] { cboDeleteCat, cboSearchCat, cboAddCat, cboUpdateCat}; 
			// array object to pass the buttons names
			buttonNames = new Button[2] { butAddMoreFields, butAddMoreFields_U };

			// load the cat names in the list box  
			px.LoadCats(ref lstCatNames, ref cboboxcats);

			// put the first row in for the cat box combos
			for(int f=0; f < cboboxcats.Length; f++)
			{
				setUpCatCombobox(ref cboboxcats[f]);
			}

			// load form with first row items
			loadFormData();

			// default hover text
			mouseout();

			// setting default values to combo boxes
			setupBoxes();

            //-----------------------------------------------------------------
            #region Beginning of Code for XP Screen.
            //  The Windows version must be 5.1 or later
            //  and a .manifest file must exist beside the executable.
            if(Environment.OSVersion.Version >= new Version(5, 1) & File.Exists(Application.ExecutablePath + ".manifest")){

                for (int d = 0; d < this.Controls.Count; d++)
                {
                    // Only controls whose immediate base type is ButtonBase are matched. Classes
                    // that derive further down the hierarchy are left unchanged.
                    if(this.Controls[d].GetType().BaseType== typeof(ButtonBase))
                    {
                        // Format the buttons to Style.XP
                        ((ButtonBase)this.Controls[d]).FlatStyle = FlatStyle.System;
                    }

                    RecursivelyFormatForWinXP(this.Controls[d]);
                }
             }
            #endregion
            //-----------------------------------------------------------------
			
			// Retreiving the Password for Login or Create new.
			
			pwd = px.LoadSysPwd(ref pwdToggle);

			// An empty stored password means no password has been set up yet, so the new-password
			// panel is shown in place of the login.
			if(!pwd.Equals(""))
			{
				// check if login is true and is the first record.
				if(en.decryptA(pwdToggle) == "TRUE" || pwdToggle.Equals(""))
				{
					// its turned on bring up Login panel
					panelLogin.Top = 0;
					panelLogin.Left= 0;
					txtPassWord.Focus();
                    this.AcceptButton = butLogin;
				}else
				{

					panelLogin.Visible = false;
					menuItem1.Enabled = true;
					menuItem2.Enabled = true;
					menuItem3.Enabled = true;
					menuItem9.Enabled = true;
				}

			}else
			{
				// Launch a new password creator frame
				panelLogin.Top=0;
				panelLogin.Left=0;
				panelNewPwd.Visible = true;
                this.AcceptButton = butCreatePwd;


			}

			// applies the minimized setting stored in the registry
			Utils.setMinimized(Utils.getRegMinSet());

		}

         

		//  RECURSIVELY calls the .control and applies button effects
		private void RecursivelyFormatForWinXP( Control control){

			// Recursion reaches buttons nested inside panels and tab pages at any depth.
			for (int i = 0; i < control.Controls.Count;i++)
			{
				if(control.Controls[i].GetType().BaseType== typeof(ButtonBase))
				{
					((ButtonBase)control.Controls[i]).FlatStyle = FlatStyle.System;
				}
               //  check if control has container objects for recusive.
				if(control.Controls.Count > 0)
					RecursivelyFormatForWinXP(control.Controls[i]);
			}
		}


		//  * * * * * * *                   start      H O V E R      E V E N T S  
		// Hover of add more button
		private void butAddMoreFields_MouseHover(object sender, System.EventArgs e)
		{
			lblAdd.Text = "This button allows you to create more fields to enter you information.";
		}
		// this is for the edit menus and all other labels
		private void editMenuHover()
		{
			lblAdd.Text = "Click the text and you will be able to edit this field.";
			
		}

		// Back to the add new prompt.
		// this sets the label with the title of the text to tell you were you are at.
		private void mouseout()
		{
			lblAdd.Text = "This tab will allow you to add a new application entry to your database.";
		}
		// mouse off add more button
		private void butAddMoreFields_MouseLeave(object sender, System.EventArgs e)
		{
			mouseout();
		}
		//  * * * * * * *                    E N D                 H O V E R      E V E N T S  * * * * * 

		//  Add control mouse over.
		private void pictureBox1_MouseHover(object sender, System.EventArgs e)
		{
			editMenuHover();
		}
		//  Delete control mouse over.
		private void pictureBox5_MouseHover(object sender, System.EventArgs e)
		{
			editMenuHover();
		}
		//  Search control
		private void pictureBox4_MouseHover(object sender, System.EventArgs e)
		{
			editMenuHover();
		}
		//  Edit addMore fields control mouse over.
		private void pictureBox3_MouseHover(object sender, System.EventArgs e)
		{
			editMenuHover();
		}
		// mouse over edit cat's control
		private void pictureBox2_MouseHover(object sender, System.EventArgs e)
		{
			editMenuHover();
		}



		private void pictureBox1_MouseLeave(object sender, System.EventArgs e)
		{
			mouseout();
		}

		private void pictureBox5_MouseLeave(object sender, System.EventArgs e)
		{
			mouseout();
		}

		private void pictureBox4_MouseLeave(object sender, System.EventArgs e)
		{
			mouseout();
		}

		private void pictureBox3_MouseLeave(object sender, System.EventArgs e)
		{
			mouseout();
		}

		private void pictureBox2_MouseLeave(object sender, System.EventArgs e)
		{
			mouseout();
		}

		


		//make a new note form.
		private void butCreateNote_Click(object sender, System.EventArgs e)
		{
			
			// The cancel button is turned on before the dialog opens. The same notes form instance
			// is reused for each call.
			note.butNoteCancel.Visible = true;
			note.ShowDialog();
		}

		// This resets the default button to add new password
		private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
		{

            // set default button to butAdvSearch
			this.AcceptButton = butAdvSearch;

			// change it back for the other tabs
			if(this.tabControl2.SelectedIndex > 0)
			{
                // if you are in the advanced search
				this.butSeeNotes.Visible = false;
				label5.Text = "Use the advanced search to search application name's. It searches on anything in the application name.";
				this.AcceptButton = butAdvSearch;
				this.txtboxAdvSearch.Focus();

			}
			else
			{
				this.butSeeNotes.Visible = true;
				label5.Text = "";
			}
		}


		//  Setting up the boxes when you load the app.
		private void setupBoxes()
		{
			
			cboAddCat.SelectedIndex = 0;
			cboDeleteApp.SelectedIndex = 0;
			cboSearchApp.SelectedIndex = 0;
			cboUpdateApp.SelectedIndex = 0;
			cboUpdateCat.SelectedIndex = 0;
			cboSearchApp.SelectedIndex = 0;
			cboSearchCat.SelectedIndex = 0;
			cboDeleteCat.SelectedIndex = 0;
			
		}





		//  Transfer to PDA
		private void butTransfer2PDA_Click(object sender, System.EventArgs e)
		{
			try
			{
				onDevice = txtBoxOnDevice.Text;
				onPC = txtBoxOnPC.Text;

				// The paths are saved before connecting, so they are kept even if the copy fails.
				Utils.regSet(onDevice, onPC);

				OpenNETCF.Desktop.Communication.RAPI ra = new OpenNETCF.Desktop.Communication.RAPI();
				ra.Connect();

				// The third argument allows an existing file on the device to be overwritten, so
				// the transfer replaces data and does not merge it.
				ra.CopyFileToDevice(onPC, onDevice, true);

                MessageBox.Show("Your transfer is complete.", "Transfer Complete", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}catch
			{
                MessageBox.Show("There was an error when transfering. Make sure you have your PDA connected.", "Transfer Complete", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}

		}

		private void butTransferFrmPDA_Click(object sender, System.EventArgs e)
		{
			try
			{
				onDevice = txtBoxOnDevice.Text;
				onPC = txtBoxOnPC.Text;

				Utils.regSet(onDevice, onPC);

				OpenNETCF.Desktop.Communication.RAPI ra = new OpenNETCF.Desktop.Communication.RAPI();
				ra.Connect();

				// The desktop data file is replaced, but data already loaded stays in memory. This
				// is why the message asks for a restart.
				ra.CopyFileFromDevice(onPC, onDevice, true);

                MessageBox.Show("Your transfer is complete. You MUST restart this application.", "Transfer Complete", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}catch
			{
                MessageBox.Show("There was an error when transfering. Make sure you have your PDA connected.", "Transfer Complete", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}

		}

		//  Select Index Changed of the Tabs
		// This functions appends the correct card functions to a form after tabs changes
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Int variables to determine where dispose puts the buttons back.
			int updateRowY = txtUpdateF2.Location.Y;
			// Both values are Y coordinates. They give the base rows of the update and add tabs
			// that disposeControls uses.
			int addRowY = txtAddF3.Location.Y;

			// dispose of the grid and panel elements when you change the tabs
			Utils.disposeControls(updateRowY, addRowY, ref al_std_txt_elms, ref al_label, ref al_textbox, ref al_textbox_u, ref al_label_u, 
									ref tbox_al_add, ref tbox_al_update, ref lbs_al_add, ref lbs_al_update, ref al_note_pictures, ref buttonNames);

			// clears out the labels ensures the are the default values that you set in the pda.
			clearLabelFields();

			// this set's the combobox and app text boxes back to zero
			cboSearchCat.SelectedIndex = 0;
			cboUpdateCat.SelectedIndex = 0;
			cboAddCat.SelectedIndex = 0;
			// Clearing and reinserting the caption row leaves the application lists empty until a
			// category is chosen again.
			setUpAppCombobox(ref cboUpdateApp);
			setUpAppCombobox(ref cboSearchApp);

			// Tab 5 is the transfer tab. Its path boxes are refreshed from the stored settings
			// each time it is shown.
			if(this.tabControl1.SelectedIndex==5)
			{
				txtBoxOnPC.Text = Utils.getPCPath();
				txtBoxOnDevice.Text = Utils.getPDAPath();
				label39.Text = "This tab will allow you to move your data to and from your PDA. \nNote: This is not a sync, rather it will override the data.";
			}
			// this is the category tab
			if(this.tabControl1.SelectedIndex==4)
			{
               
				label30.Text = "This tab allow's you to manage your categories. You can add new categories, update old categories or delete categories you are not using.";
			}

            // this is the delete tab
			if(this.tabControl1.SelectedIndex==3)
			{
                
				label19.Text = "This tab allow's you to delete any application entries you don't need.";
				this.AcceptButton = this.butDeleteCategory;
			}
            // This is the update tab
			if(this.tabControl1.SelectedIndex==2)
			{
				label29.Text = "This tab allow's you to update any applications you have created.";
                this.AcceptButton = this.butUpdate;
			}
            // this is the add tab
			if(this.tabControl1.SelectedIndex==1)
			{
				this.AcceptButton = this.butAddNew;

			}
		}
		//  Setting the Path to the PC DESKTOP
		private void butSearchPC_Click(object sender, System.EventArgs e)
		{
			//Show the open file dialog box
			openFileDialog1.Filter = "Data File (*.dat)|*.dat";
			openFileDialog1.FileName = FieldNms.FILE_NAME;
			openFileDialog1.ShowDialog();
			string filename = openFileDialog1.FileName;

			// Paths shorter than 10 characters are ignored, so the text box keeps its previous
			// value.
			if(filename.Length >= 10)
			{
           
				txtBoxOnPC.Text = filename;
			}
		}
		//  Setting the Path to the PDA
		private void butSearchPDA_Click(object sender, System.EventArgs e)
		{
			//Show the open file dialog box
			openFileDialog1.ShowDialog();

		}

		// System preferences
		private void mnuSysPref_Click(object sender, System.EventArgs e)
		{
			try
			{
				sp.ShowDialog();
			}catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}


		//  Event to fill out the application combobox
		private void cboSearchCat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// resetting the idle timer if the user makes a selection rather then timing out.
			Utils.resetTimer(ref systemTimer);
			// This sent the selected string to have the apps filled in.
			callApps(ref cboSearchCat, ref cboSearchApp);
		}
        //  Used to set up the App combobox
        private void setUpAppCombobox(ref ComboBox boxname)
        {
            boxname.Items.Clear();
            boxname.Items.Insert(0, " Select Application...");
            boxname.SelectedIndex = 0;

        }
		//  This calls the applications for the combobox
		// This is called from the index changed on the category tab controls
		private void callApps(ref System.Windows.Forms.ComboBox catsbox, ref System.Windows.Forms.ComboBox appsbox)
		{

			// this function is very important to in controlling to create the app combo boxes.
			if(catsbox.SelectedIndex != 0)
			{
				setUpAppCombobox(ref appsbox);
				// Category names are stored encrypted, so the lookup key is encrypted before
				// LoadApps compares it.
				string catName = en.encryptA(catsbox.Text);
				ComboBox[] cbs = new ComboBox[1] { appsbox }; // array object 
				px.LoadApps(ref cbs, catName);
				
			}
		}

		// event that is triggered to reset the idle timer and start loading controls
		private void cboSearchApp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Utils.resetTimer(ref systemTimer);
			
			// this function fires when the second dowdownlist moves over in value. 
			if(cboSearchApp.SelectedIndex != 0)
			{
				int addRowY = txtAddF3.Location.Y;
				int updateRowY = txtUpdateF2.Location.Y;

				// dispose of the grid and panel elements when you change the apps
				Utils.disposeControls(updateRowY, addRowY, ref al_std_txt_elms, ref al_label, ref al_textbox, ref al_textbox_u, ref al_label_u, 
					ref buttonNames, ref tbox_al_add, ref tbox_al_update, ref lbs_al_add, ref lbs_al_update, ref al_note_pictures);

				// clears out the labels ensures the are the default values that you set in the database.
				clearLabelFields();

				// Passes in the Labels and value of the combobox value
				string appName = cboSearchApp.Text;
				string catName = cboSearchCat.Text;
				// This calls the xml parse to load the appropriate fields
				fillFieldsXml(appName, catName);
			}


		}

        #region Building My Controls/Labels.

		// this is to clear out the labels when you load a new app record 
		private void clearLabelFields(){

			// zero out the number of fields the user want's
			addtxtboxcount = 1;
			// this get the last position value of the controls
			lastPosTxtBox = 40;
			lastPosLbl = 40;
			// this is used to control asevraging the fields
			Fieldcount = 4;
			//sets the last position of the controls for the y axis.
			yy = 40;
			y = 40;

			//  Update & Move Labels
			yyu = 40;
			yu = 40;
			xu = 24;
			dd = 1;
			ll = 1;
			updatetxtboxcount = 1;
			updateLastPosLbl = 40;
			updateLastPosTxtBox = 40;
			updateFieldcount = 3;

            #region Setting Labels ADD

			this.lblAddF3.Text = "Field 3";
			this.lblAddF2.Text = "Field 2";
			this.lblAddF1.Text = "Field 1";
			this.lblAddPwd.Text = "Password";
			this.lblAddUI.Text = "User Id";
            #endregion
            #region Setting Labels Search
			this.lblSearchUI.Text = "User Id";
			this.lblSearchPwd.Text = "Password";
			this.lblSearchUI.Text = "User Id";
			this.lblSearchF2.Text = "Field 2";
			this.lblSearchF1.Text = "Field 1";
			this.lblSearchF3.Text = "Field 3";
			this.lblSearchPwd.Text = "Password";
            #endregion
            #region Setting Labels Update 
			this.lblUpdateF2.Text = "Field 2";
			this.lblUpdateF2.Text = "Field 2";
			this.lblUpdateF1.Text = "Field 1";
            #endregion
            this.note.txtNotes.Text = "";


		}
		// Method fills the fields when called from application list selection
		public void fillFieldsXml(string appName, string catName)
		{
			try
			{
				XmlDocument xd1 = px.getConnected();
				// get the node
				XmlNodeList passwordsNodes = xd1.GetElementsByTagName(FieldNms.PASSWORDS);

				// z starts at 2 and goes up once per matching node, so past the standard slots the
				// nodes alternate with z even and z odd. createControls makes a label for even z
				// and a text box for odd z. For example, the 11th match has z = 12 (a label) and
				// the 12th has z = 13 (a text box).
				int z = 2;  
				// this is the counter for the labels
				int n = 1;

				// reads the node list and matchs the string values to display
				for(int i=0; i < passwordsNodes[0].ChildNodes.Count;i++)
				{
					string dbstrings = passwordsNodes[0].ChildNodes[i].InnerText; 
					// Attributes are read by position, so the category, application and notes must
					// be the first, second and third attributes of every child node. If a node has
					// fewer attributes, an exception is thrown and caught below, and the remaining
					// nodes are skipped.
					string catNameDB = en.decryptA(passwordsNodes[0].ChildNodes[i].Attributes[0].InnerText);
					string appNameDB = en.decryptA(passwordsNodes[0].ChildNodes[i].Attributes[1].InnerText);
					string notesDB   = en.decryptA(passwordsNodes[0].ChildNodes[i].Attributes[2].InnerText);

					// This fills the fields based on what app you search for 
					if(appNameDB.Equals(appName) && catNameDB.Equals(catName))
					{
						// figure out what position the string is in.
						switch(n)
						{
								// This labels and values are the standard fields
							case 1:// user id
								this.lblSearchUI.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 2:   // ui
								this.txtSearchUI.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 3: // Password
								this.lblSearchPwd.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 4:// pwd
								this.txtSearchPwd.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 5:// Field 1 
								this.lblSearchF1.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 6://field
								this.txtSearchF1.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 7: // Field 2
								this.lblSearchF2.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 8: //Field
								this.txtSearchF2.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 9:// Field 3
								this.lblSearchF3.Text = en.decryptA(dbstrings);
								n++;
								break;
							case 10: //Field
								this.txtSearchF3.Text = en.decryptA(dbstrings);
								n++; 
								break;
								// creates labels and fields after.
							case 11:
								createControls(en.decryptA(dbstrings), ref z);
								break;
						}
						// if the Notes field is greater then zero, assign it.
						if(notesDB.Equals("") == false)
						{
							this.note.txtNotes.Text = notesDB;
						}
						// int to count with
						z++;
					}
				}

			}catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

        //  Creates Labels for SEARCH ONLY
        /// <summary>
        ///  This creates the Extra information contrils on the fly
        ///  depending on what was saved in the xml file.
        ///  This only works for the SEARCH ingest.
        /// </summary>
        /// <param name="dbstrings">XML INGEST</param>
        /// <param name="z">postion in the index</param>
        private void createControls(string dbstrings, ref int z)
        {
            // The even/odd test on z chooses between label and text box. Labels and text boxes
            // have separate offsets (yy and y), each advancing 40 pixels, so a label and its value
            // share a row that sits below Field 3.
            if (z % 2 != 0)
            {
                TextBox tb = new TextBox();
                tb.Location = new Point(16, this.txtSearchF3.Location.Y + y);
                tb.BorderStyle = BorderStyle.FixedSingle;
                tb.Text = dbstrings;
                tb.Width = 352;
                tb.Height = 20;
                al_textbox.Add(tb);
                this.tabPage8.Controls.Add(tb);
                y += 40;
            }
            else
            {

                Label lbl = new Label();
                lbl.Location = new Point(16, this.lblSearchF3.Location.Y + yy);
                lbl.Font = new System.Drawing.Font("Tahoma", 9, FontStyle.Bold);
                lbl.ForeColor = Color.Black;
                lbl.Text = dbstrings;
                lbl.Width = 352;
                lbl.Height = 16;
                al_label.Add(lbl);
                this.tabPage8.Controls.Add(lbl);
                yy += 40;

            }
        }

		#endregion
        //  Add a New BUTTON COntrols MAGIC
        //  Builds the control on the various forms
        //  Implicit control over which form controls are placed on.
		private void butAddMoreFields_Click(object sender, System.EventArgs e)
		{
			// Extra fields can be added only in the full version.
			if(demo.isTheDemo() == false)
			{
				// passing in the add panel and add text box
                getTextBox(ref this.panel1, ref butAddMoreFields, "ADD");
			}else
			{
				// error out.
				MessageBox.Show("Full version only.", "Demo", MessageBoxButtons.OK,MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
			}

		}
        /// <summary>
        /// This method is used to aberate the logic  of creating
        /// a new line on the gui of the program.  For controlling
        /// the position of each line.
        /// </summary>
        /// <param name="panelName">Placement Panel to genorate the line, add, search, update, move</param>
        /// <param name="buttonNames">the add more button that moves below the new line</param>
        /// <param name="buttonPushed">"ADD" or "UPDATE"</param>
        private void getTextBox(ref System.Windows.Forms.Panel panelName, ref Button buttonNames, string buttonPushed)
        {

            int z;
            // this variable lets the main method know which count to
            // use;
            if (buttonPushed.Equals("UPDATE"))
            {
                z = updatetxtboxcount;
            }
            else
            {
                z = addtxtboxcount;
            }

            // The field count starts at 1 and createTxtBox raises it after every field it adds.
            // The add tab stops at 18, allowing 17 extra fields, while the update tab allows an
            // 18th field. A count of 19 only shows the quota message and hides the button.
            switch (z)
            {
                case 1:
                    // Create the text box and label
                    createLabel(ref lblField1, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox1, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 2:
                    // Create the text box and label
                    createLabel(ref lblField2, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox2, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 3:
                    // Create the text box and label
                    createLabel(ref lblField3, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox3, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 4:
                    // Create the text box and label
                    createLabel(ref lblField4, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox4, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 5:
                    // Create the text box and label
                    createLabel(ref lblField5, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox5, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 6:
                    // Create the text box and label
                    createLabel(ref lblField6, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox6, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 7:
                    // Create the text box and label
                    createLabel(ref lblField7, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox7, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 8:
                    // Create the text box and label
                    createLabel(ref lblField8, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox8, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 9:
                    // Create the text box and label
                    createLabel(ref lblField9, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox9, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 10:
                    // Create the text box and label
                    createLabel(ref lblField10, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox10, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 11:
                    // Create the text box and label
                    createLabel(ref lblField11, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox11, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 12:
                    // Create the text box and label
                    createLabel(ref lblField12, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox12, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 13:
                    // Create the text box and label
                    createLabel(ref lblField13, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox13, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 14:
                    // Create the text box and label
                    createLabel(ref lblField14, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox14, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 15:
                    // Create the text box and label
                    createLabel(ref lblField15, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox15, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 16:
                    // Create the text box and label
                    createLabel(ref lblField16, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox16, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 17:
                    createLabel(ref lblField17, ref panelName, ref buttonNames, buttonPushed);
                    createTxtBox(ref txtBox17, ref panelName, ref buttonNames, buttonPushed);
                    break;
                case 18:
                    if (buttonPushed.Equals("UPDATE"))
                    {
                        createLabel(ref lblField18, ref panelName, ref buttonNames, buttonPushed);
                        createTxtBox(ref txtBox18, ref panelName, ref buttonNames, buttonPushed);
                    }
                    else
                    {
                        MessageBox.Show("Sorry no more fields can be added.", "Add Fields Quota", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        buttonNames.Visible = false;
                    }
                    break;
                case 19:
                    MessageBox.Show("Sorry no more fields can be added.", "Add Fields Quota", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    buttonNames.Visible = false;
                    break;





            }

        }

		//  This for to add new fields
		private void lblAddUI_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A new Fields dialog is made on each click, so no state carries over from earlier
				// uses.
				fld = new EltaLin.Fields();
				fld.butUseFld.Enabled = true;

				//  This sets the label value from the fields label;
				fld.setLabelText(ref lblAddUI);

				fld.ShowDialog();
			}catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}






		//  This creates the TEXTBOXES
		private void createTxtBox(ref TextBox txtBoxName, ref Panel panelName, ref Button buttonNames, string buttonName)
		{
            #region Create TEXTBOX with Location Point

            txtBoxName = new TextBox();


            // map out the point of origin in the y and x axis
            if (buttonName.Equals("ADD"))
            {
                // The new box is placed relative to the last standard text box on its tab, using
                // the running offset. With an offset of 40 the first extra box sits 40 pixels
                // below txtAddF3, the next 80 pixels below, and so on.
                txtBoxName.Location = new System.Drawing.Point(24, txtAddF3.Location.Y + lastPosTxtBox);
            }
            else
            {
                txtBoxName.Location = new System.Drawing.Point(24, txtUpdateF2.Location.Y + updateLastPosTxtBox);
            }

            #endregion
            //
            #region Set Style and Width attributes for TEXTBOX
            txtBoxName.Width = 344;
            txtBoxName.Height = 20;
            txtBoxName.BorderStyle = BorderStyle.FixedSingle;
            #endregion

            // Adding the new text boxes to the correct textbox array
            if (buttonName.Equals("ADD"))
                tbox_al_add.Add(txtBoxName);
            else
                tbox_al_update.Add(txtBoxName);

            // This adds the textbox control to the panel passed in
            panelName.Controls.Add(txtBoxName);

            // Moving the add button down 40 pixels after you created a textbox
            // this logic help to control the placement of the buttons on the y axis
            if (buttonName.Equals("ADD"))
            {
                // this takes into consideration what ever position the button is sitting at to place its self propierly
                buttonNames.Location = new System.Drawing.Point(24, txtAddF3.Location.Y + lastPosTxtBox + 40);
            }
            else
            {
                buttonNames.Location = new System.Drawing.Point(24, txtUpdateF2.Location.Y + updateLastPosTxtBox + 40);
            }

            // increase the last position by 40 pixels when a new textbox is created
            if (buttonName.Equals("ADD"))
            {
                // this is used to move the button up and down the screen and dynamically
                lastPosTxtBox += 40;
                // counter to let the system know how many times this funtion has been invoked
                addtxtboxcount += 1;
            }
            else
            {
                // this is used to move the button up and down the screen and dynamically INCREASE
                updateLastPosTxtBox += 40;
                // counter to let the system know how many times this funtion has been invoked INCREASE
                updatetxtboxcount += 1;
            }

            // set the public variable here this is to let the user know how many textboxes exist on this form.
            dd += 1;

        }

    }
}
