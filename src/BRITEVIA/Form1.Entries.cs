/*
 * Handles the form's user actions for entries kept in an XML document: logging in, adding and
 * updating entries, adding custom fields, and keeping categories and applications. Text from the
 * form passes through encryptA before it goes to the px calls. Values read back from the document
 * pass through decryptA before they are shown. createLabel stacks each run-time field under the
 * last fixed one and records its controls in shared lists. butAddNew_Click reads those lists by
 * index, and Utils.disposeControls takes them back when the form is reset. After every category
 * change the category list and combo boxes are emptied and then refilled through LoadCats.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.ComponentModel;
using System.Security.Cryptography;

namespace BRITEVIA
{
	#region Form1 Declarations
	/// <summary>
	/// A big slow beast to maintain. 
	/// He is be loosely coupled to many other classes and if you alter this class you can affect many other classes because of it.
	/// It seems this class writes password values to more classes that it should do.
	/// Anyway Have a look.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	
	{
		#region createLabel
		/// <summary>
		/// This is the method to create new fields to fill in with a label and textbox.
		/// The labels are created dynamically by using the settings from this method.
		/// </summary>
		/// <param name="lblFieldName"></param>
		/// <param name="panelName"></param>
		/// <param name="buttonNames">Here we find out if the call came from the add button or the update button</param>
		/// <param name="buttonName"></param>
		private void createLabel(ref Label lblFieldName, ref Panel panelName, ref Button buttonNames, String buttonName){  

			// The picture is built first but laid out after the label, two pixels lower and at x
			// 24, so it sits as a small icon to the left of the label text.
			PictureBox pic = new PictureBox();  
			lblFieldName = new Label();  
			// Any buttonName other than the exact, case-sensitive "ADD" takes the update path,
			// here and in each later branch of this method.
			if(buttonName.Equals("ADD")){
				// The row is placed lastPosLbl pixels below lblAddF3. For example, with lblAddF3
				// at y 200 and lastPosLbl at 40, the label goes to y 240, and after the step at
				// the end of this method the next one goes to y 280.
				lblFieldName.Location = new System.Drawing.Point(40, lblAddF3.Location.Y + lastPosLbl);  
			}else{
				lblFieldName.Location = new System.Drawing.Point(40, lblUpdateF2.Location.Y + updateLastPosLbl);  
			}
			lblFieldName.Width = 304; 
			lblFieldName.Height = 16; 
			if(buttonName.Equals("ADD")){
				// The counter is read here and only raised further down, so the text follows
				// creation order: Field n, then Field n+1 on the next call.
				lblFieldName.Text = "Field " + Fieldcount;   
			}else{
				lblFieldName.Text = "Field " + updateFieldcount;  
			}
			lblFieldName.Font =  new Font("Tahoma", 9 , FontStyle.Bold);  
			lblFieldName.ForeColor = Color.Black;  
			if(buttonName.Equals("ADD")){
				// butAddNew_Click pairs lbs_al_add[i] with tbox_al_add[i], so each label added
				// here must line up by index with its text box.
				lbs_al_add.Add(lblFieldName);  
			}else{
				lbs_al_update.Add(lblFieldName);  
			}
			// The picture goes into al_note_pictures on both paths, and that list is one of those
			// handed to Utils.disposeControls.
			this.al_note_pictures.Add(pic);  
			panelName.Controls.Add(lblFieldName);  
			panelName.Controls.Add(pic);  
			// A ResourceManager is built on each call to read the "pictureBox4.Image" entry from
			// Form1's resources.
			ResourceManager res_man = new ResourceManager(typeof(BRITEVIA.Form1));  
			pic.Image = ((System.Drawing.Image)(res_man.GetObject("pictureBox4.Image")));  
			if(buttonName.Equals("ADD")){
				pic.Location = new System.Drawing.Point(24, lblAddF3.Location.Y + lastPosLbl + 2);  
			}else{
				pic.Location = new System.Drawing.Point(24, lblUpdateF2.Location.Y + updateLastPosLbl + 2);  
			}
			// Fixed 10 by 11 pixel size, matching the two-pixel downward offset used for the icon
			// rows.
			pic.Size = new System.Drawing.Size(10, 11);   
			if(buttonName.Equals("ADD")){
				// Offsets and counters move only after both controls are placed, so this call used
				// the old offset. Each new row sits 40 pixels under the one before.
				lastPosLbl = lastPosLbl + 40;   
				Fieldcount = Fieldcount + 1;  
			}else{
				updateLastPosLbl += 40;  
				updateFieldcount +=1;
			}
			// The Click handler is chosen by the current value of dd, from 1 to 18. Any other
			// value leaves the label with no Click handler. Each handler works on a fixed lblField
			// label, not on the label that raised the event.
			switch(dd)
			{
				case 1: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click1);   
					break;
				case 2: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click2);   
					break;
				case 3: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click3);   
					break;
				case 4: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click4);   
					break;
				case 5: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click5);   
					break;
				case 6: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click6);   
					break;
				case 7: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click7);   
					break;
				case 8: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click8);   
					break;
				case 9: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click9);   
					break;
				case 10: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click10);   
					break;
				case 11: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click11);   
					break;
				case 12: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click12);   
					break;
				case 13: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click13);   
					break;
				case 14: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click14);   
					break;
				case 15: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click15);   
					break;
				case 16: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click16);   
					break;
				case 17: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click17);   
					break;
				case 18: lblFieldName.Click += new System.EventHandler(this.lblFieldName_Click18);   
					break;
			}
		}
		#endregion

		#region menuItem4_Click
		/// <summary>
		/// We call one instance of the Field settings class to add custom fields
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItem4_Click(object sender, System.EventArgs e){
			try{
				// A local empty label is handed to the dialog and then dropped, so nothing the
				// dialog does to it reaches the form. This matches the disabled use button.
				Label l = new Label();  
				l.Text = "";
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = false;  //dysables the 'use' button
				fld.setLabelText(ref l);
				// ShowDialog blocks until the dialog closes, and any exception is shown in full
				// with ex.ToString().
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		
		}
		#endregion

		#region lblFieldName_Click1-18
		/// <summary>
		/// This is a dumpy method, I couldn't find a way to create an event on run time with different events or pass parameters via events
		/// So I created this work around. It's calls the Field name setter method.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		#region lblFieldName_Click1
		private void lblFieldName_Click1(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();   
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField1);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());   
			}
		}
		#endregion

		#region lblFieldName_Click2
		private void lblFieldName_Click2(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();   
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField2);
				fld.ShowDialog();
			}   
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click3
		private void lblFieldName_Click3(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField3);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click4
		private void lblFieldName_Click4(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields(); 
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField4);
				fld.ShowDialog();
			}  
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click5
		private void lblFieldName_Click5(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();   
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField5);
				fld.ShowDialog();
			}   
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click6
		private void lblFieldName_Click6(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField6);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click7
		private void lblFieldName_Click7(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField7);
				fld.ShowDialog();
			}
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click8
		private void lblFieldName_Click8(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();   
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField8);
				fld.ShowDialog();
			}
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click9
		private void lblFieldName_Click9(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField9);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click10
		private void lblFieldName_Click10(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField10);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click11
		private void lblFieldName_Click11(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();   
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField11);
				fld.ShowDialog();
			}   
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click12
		private void lblFieldName_Click12(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField12);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click13
		private void lblFieldName_Click13(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField13);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click14
		private void lblFieldName_Click14(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();   
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField14);
				fld.ShowDialog();
			}   
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click15
		private void lblFieldName_Click15(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField15);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			} 
		}
		#endregion

		#region lblFieldName_Click16
		private void lblFieldName_Click16(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();   
				fld.butUseFld.Enabled = true; 
				fld.setLabelText(ref lblField16);
				fld.ShowDialog();
			}   
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click17
		private void lblFieldName_Click17(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField17);
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion

		#region lblFieldName_Click18
		/// <summary>
		/// Last of the set, reached through case 18 in createLabel and tied to lblField18.
		/// </summary>
		private void lblFieldName_Click18(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();   
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblField18);
				fld.ShowDialog();
			}   
			catch(Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}
		#endregion
		#endregion

		#region butLogin_Click
		/// <summary>
		/// The butLogin_Click method is called by the login button at the programs start up.
		/// You must logon to be able to use this program.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void butLogin_Click(object sender, System.EventArgs e){
			//make sure the user types something
			if(!txtPassWord.Text.Equals("")){
				// The attempt count is checked before the password, so once it is past 2 the next
				// non-empty try exits even if it would match. If logincount starts at 0, three
				// wrong entries raise it to 3 and the fourth press ends the program.
				if(this.logincount > 2){
			       	MessageBox.Show("Sorry your maximum login attempts have been reached.", "Max Login", MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);  
					// return stops the rest of the handler running while the exit is under way.
					Application.Exit();
					return;
				}
				// The comparison with pwd is exact and case-sensitive, and no trimming is done on
				// the typed text.
				if(pwd.Equals(txtPassWord.Text)){
					// On success the login panel is hidden and the four menus are enabled. Nothing
					// in this method disables them again.
					panelLogin.Visible = false;   
					menuItem1.Enabled = true;
					menuItem2.Enabled = true;
					menuItem3.Enabled = true;
					menuItem9.Enabled = true;
				}else{
					MessageBox.Show("Your password is incorrect. Please try again.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);  
					// Only a wrong non-empty password raises the count. An empty box takes the
					// else branch below and costs no attempt.
					this.logincount += 1;    
					txtPassWord.Text = "";   
					txtPassWord.Focus();    
				}
			}else{
				MessageBox.Show("Please enter your password.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		#region butAddCat_Click
		/// <summary>
		/// This is my catagory maintaince section
		/// butAddCat_Click method is called by the add category button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void butAddCat_Click(object sender, System.EventArgs e){
			panelNewCat.Visible = true;
		}
		#endregion

		#region edit menu
		#region mnuCut
		//Edit menu
		private void mnuCut_Click(object sender, System.EventArgs e){
			try{
				// The cast throws when the active control is not a TextBox, and the catch reports
				// it. A null ActiveControl casts to null and is skipped by the check.
				TextBox tb = (TextBox)this.ActiveControl;   
				if (tb != null){
					// The selection goes to the clipboard before it is removed; in the reverse
					// order the cut text would be lost. A zero-length selection leaves the text
					// unchanged.
					Clipboard.SetDataObject(tb.SelectedText);   
					tb.Text = tb.Text.Remove(tb.SelectionStart,tb.SelectionLength);  
				}
			}
			catch(Exception ex){
				MessageBox.Show("You need to select a TextBox." + ex);    
			}
		}
		#endregion

		#region mnuSelectAll
		private void mnuSelectAll_Click(object sender, System.EventArgs e){
			try{
				TextBox tb = (TextBox)this.ActiveControl;    
				if (tb != null){
					tb.SelectAll();  
				}
			}
			catch{
				// This bare catch turns any failure, not only a bad cast, into the same message.
				MessageBox.Show("You need to select a TextBox.");   
			}
		}
		#endregion

		#region mnuPaste
		private void mnuPaste_Click(object sender, System.EventArgs e){
			try{
				TextBox tb = (TextBox)this.ActiveControl;  
				if (tb != null){
					IDataObject clipboardData = Clipboard.GetDataObject();   
					// Only text-format clipboard data is pasted. It replaces the current
					// selection, or is inserted at the caret when nothing is selected.
					if(clipboardData.GetDataPresent(DataFormats.Text)){
						tb.SelectedText = 
							clipboardData.GetData(DataFormats.Text).ToString();  
					}
				}
			}
			catch{
				MessageBox.Show("You need to select a TextBox.");    
			}
		}
		#endregion

		#region mnuCopy
		private void mnuCopy_Click(object sender, System.EventArgs e){
			try{
				TextBox tb = (TextBox)this.ActiveControl;  
				if (tb != null){
					System.Windows.Forms.Clipboard.SetDataObject(tb.SelectedText);   
				}
			}
			catch{
				MessageBox.Show("You need to select a TextBox.");   
			}
		}
		#endregion
		#endregion // end edit menu

		#region butAddNew_Click
		/// <summary>
		/// This is my add modual
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void butAddNew_Click(object sender, System.EventArgs e){
			// Index 0 of cboAddCat is rejected as a category, and the same index is restored at
			// the end of a successful add.
			if(this.cboAddCat.SelectedIndex != 0){//add new password only
				if(!this.txtAddNewAppNm.Text.Equals("")){
					// addedValues is shared, so it is cleared to keep values from an earlier add
					// out of this one.
					addedValues.Clear();   

					// Category, application name and notes are trimmed and then encrypted. The
					// notes come from the separate note form's text box.
					string sCategory = en.encryptA(this.cboAddCat.Text.Trim()); 
					string sAppName = en.encryptA(this.txtAddNewAppNm.Text.Trim()); 
					string sNotes = en.encryptA(this.note.txtNotes.Text.Trim()); 

					// addedValues is built as label and value pairs, label first, for non-empty
					// boxes only. For example, with only user id and password filled it holds four
					// items: the user id label, the user id, the password label and the password.
					// Emptiness is tested before trimming, so a box of spaces still adds a pair
					// with an empty value.
					if(!this.txtAddUserId.Text.Equals("")){
						addedValues.Add(en.encryptA(lblAddUI.Text.Trim()));   
						addedValues.Add(en.encryptA(this.txtAddUserId.Text.Trim()));   
					}
					if(!this.txtAddPwd.Text.Equals("")){
						addedValues.Add(en.encryptA(lblAddPwd.Text.Trim()));  
						addedValues.Add(en.encryptA(this.txtAddPwd.Text.Trim()));   
					}
					if(!this.txtAddF1.Text.Equals("")){
						addedValues.Add(en.encryptA(lblAddF1.Text.Trim()));   
						addedValues.Add(en.encryptA(this.txtAddF1.Text.Trim()));   
					}
					if(!this.txtAddF2.Text.Equals("")){
						addedValues.Add(en.encryptA(lblAddF2.Text.Trim()));   
						addedValues.Add(en.encryptA(this.txtAddF2.Text.Trim()));   
					}
					if(!this.txtAddF3.Text.Equals("")){
						addedValues.Add(en.encryptA(lblAddF3.Text.Trim()));    
						addedValues.Add(en.encryptA(this.txtAddF3.Text.Trim()));   
					}
					//put all custom fields inside here... add button
					for(int i = 0; i < tbox_al_add.Count; i++){
						Label lbl = (Label)lbs_al_add[i];  
						TextBox tb = (TextBox)tbox_al_add[i];  
						if(!tb.Text.Equals("")){
							addedValues.Add(en.encryptA(lbl.Text.Trim()));  
							addedValues.Add(en.encryptA(tb.Text.Trim()));   
						}
					}
					//Send data to be added to XML

					px.AddNewApp(sAppName, sCategory);  
					px.AddNewPwd(addedValues, sCategory, sNotes, sAppName);
					//---------------//

					//call clear method here
					int yloc = this.txtUpdateF2.Location.Y;  
					int lval = this.txtAddF3.Location.Y;  
					this.clearNewFields(lval, ref lbs_al_update, ref tbox_al_update, ref butAddMoreFields_U, ref panel1);  
					Utils.disposeControls(yloc,lval, 
						ref al_std_txt_elms, 
						ref al_label, 
						ref al_textbox,
						ref al_textbox_u,
						ref al_label_u,
						ref tbox_al_add,   
						ref tbox_al_update,  
						ref lbs_al_add,    
						ref lbs_al_update, 
						ref al_note_pictures,
						ref buttonNames); 
					// Label texts are reset after the run-time controls are handed back, and then
					// the category box returns to index 0.
					this.clearLabelFields();
					this.cboAddCat.SelectedIndex = 0;  
				}else{
					MessageBox.Show("You need to at least have an Application Name to add something.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			}else{
				MessageBox.Show("You can not us this as a category please select another.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		/// <summary>
		/// Works like the numbered field handlers, but binds the dialog to the fixed lblAddF2
		/// label.
		/// </summary>
		private void lblAddF2_Click(object sender, System.EventArgs e){
			try{
				fld = new EltaLin.Fields();  
				fld.butUseFld.Enabled = true;
				fld.setLabelText(ref lblAddF2);  
				fld.ShowDialog();
			}
			catch (Exception ex){
				MessageBox.Show(ex.ToString());  
			}
		}

		#region butAddMoreFields_U_Click
		private void butAddMoreFields_U_Click(object sender, System.EventArgs e){
			// In the demo build no update field is added. Otherwise getTextBox adds one on panel6
			// through the "UPDATE" path.
			if(!this.demo.isTheDemo()){
				this.getTextBox(ref panel6, ref butAddMoreFields_U, "UPDATE");  
			}else{
				MessageBox.Show("Full version only.", "Demo", MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		private void lstCatNames_SelectedIndexChanged(object sender, System.EventArgs e){
			// Copies the chosen category name into txtNewCat so it can be edited before an update,
			// or reused for an add.
			this.txtNewCat.Text = this.lstCatNames.Text;  
		}

		#region butUpdateCat_Click
		private void butUpdateCat_Click(object sender, System.EventArgs e){
			if(!this.demo.isTheDemo()){
				if(!this.lstCatNames.Text.Equals("")){
					string s = this.txtNewCat.Text;  
					// The old name and the edited name are both encrypted before updateCat, just
					// as every name passed to px in this code is.
					px.updateCat(en.encryptA(this.lstCatNames.Text), en.encryptA(s));  
					//clear combo boxes
					Utils.clearCatBox(ref this.cboboxcats); 
					this.lstCatNames.Items.Clear();  
					px.LoadCats(ref this.lstCatNames, ref this.cboboxcats);  
					Utils.setUpCatBoxs(ref this.cboboxcats);  
				}else{
					//Make sure user picks a  category
					MessageBox.Show("Choose a category to update", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				}
			}else{
				MessageBox.Show("Full version only.", "Demo", MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		//Make sure the user does't delete the Undefined category which is the default category
		//It stops the program from crashing if he/she does.
		#region butDeleteCat_Click
		private void butDeleteCat_Click(object sender, System.EventArgs e){
			if(!this.lstCatNames.Text.Equals("")){
				this.deleteFields();  
			}else{
				//Make sure user picks a  category
				MessageBox.Show("Please select something to delete.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		#region deleteFields
		private void deleteFields(){
			// The check is an exact match on the displayed text "Undefined"; any other spelling
			// passes through to removeCat.
			if(!this.lstCatNames.Text.Equals("Undefined")){
				string s = en.encryptA(this.lstCatNames.Text);  
				//delete the password
				px.removeCat(s);  
				Utils.clearCatBox(ref this.cboboxcats);   
				this.lstCatNames.Items.Clear();  
				px.LoadCats(ref this.lstCatNames, ref this.cboboxcats);  
				// After a delete, and after an add, each combo box is prepared one by one with
				// setUpCatCombobox. The update path uses Utils.setUpCatBoxs for the same step.
				for(int i = 0; i < cboboxcats.Length; i++){
					this.setUpCatCombobox(ref cboboxcats[i]);  
				}
				MessageBox.Show("Category Removed", "Delete", MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}else{
				MessageBox.Show("You can not delete this category.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		#region butAddC_Click
		private void butAddC_Click(object sender, System.EventArgs e){
			string s = this.txtNewCat.Text;  
			// Only an empty name is refused. No duplicate check is made here before AddNewCat.
			if(!s.Equals("")){
				px.AddNewCat(en.encryptA(s));  
				//clear combo boxes
				this.lstCatNames.Items.Clear();  
				Utils.clearCatBox(ref this.cboboxcats);   
				px.LoadCats(ref this.lstCatNames, ref this.cboboxcats);  
				for(int i = 0; i < cboboxcats.Length; i++){
					this.setUpCatCombobox(ref cboboxcats[i]);  
				}
			}else{
				MessageBox.Show("The category field can not be blank.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		#region cboDeleteCat_SelectedIndexChanged
		private void cboDeleteCat_SelectedIndexChanged(object sender, System.EventArgs e){
			// A new category choice refills the application combo for the delete tab through
			// callApps.
			this.callApps(ref this.cboDeleteCat, ref this.cboDeleteApp);  
		}
		#endregion

		#region butDeleteCategory_Click
		private void butDeleteCategory_Click(object sender, System.EventArgs e){
			//Check to see if user is tying to delete tha application name Please
			if(this.cboDeleteApp.SelectedIndex != 0){
				string sCat = en.encryptA(this.cboDeleteCat.Text);  
				string sApp = en.encryptA(this.cboDeleteApp.Text);  
				//delete the password
				px.removePassword(sApp, sCat);  
				//now remove the app name if all the passwords are gone
				px.removeApp(sApp, sCat);  
				// The application combo is prepared again and the category is reset to index 0, so
				// the tab returns to its starting state.
				this.setUpAppCombobox(ref this.cboDeleteApp);   
				this.cboDeleteCat.SelectedIndex = 0;   
				MessageBox.Show("Items deleted", "Delete Results", MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}else{
				MessageBox.Show("You can not delete the selected application. Please select another.", "Error", MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion

		#region cboUpdateCat_SelectedIndexChanged
		private void cboUpdateCat_SelectedIndexChanged(object sender, System.EventArgs e){
			this.callApps(ref this.cboUpdateCat,  ref this.cboUpdateApp);   
		}
		#endregion

		#region cboUpdateApp_SelectedIndexChanged
		private void cboUpdateApp_SelectedIndexChanged(object sender, System.EventArgs e){

			// Index 0 is not a real application, so selecting it changes nothing.
			if(this.cboUpdateApp.SelectedIndex != 0){
			  int yloc = this.txtUpdateF2.Location.Y;   
			  // Both positions come from txtUpdateF2 here, while the add path takes lval from
			  // txtAddF3.
			  int lval = this.txtUpdateF2.Location.Y;  
			  Utils.disposeControls(yloc, lval, 
				  ref al_std_txt_elms, 
				  ref al_label, 
				  ref al_textbox,
				  ref al_textbox_u,
				  ref al_label_u,
				  ref buttonNames,
				  ref tbox_al_add,   
				  ref tbox_al_update,  
				  ref lbs_al_add,    
				  ref lbs_al_update, 
				  ref al_note_pictures); 
			   this.clearLabelFields();
			    string app_nm = this.cboUpdateApp.Text;  
				string cat_nm = this.cboUpdateCat.Text;   
				// The application name as first loaded is kept in txtOrgAppName, apart from
				// txtUpdateNewApp, which fillFieldsXmlUpdate fills and the user can edit.
				this.txtOrgAppName.Text = app_nm;  
				this.fillFieldsXmlUpdate(app_nm, cat_nm);   
			}  
			//other wise do nothing it's not a valid selection
		}
		#endregion

		#region fillFieldsXmlUpdate
		/// <summary>
		/// This method is called when the user wants to update an entry.
		/// By choosing the Category and Application name combo boxes. A password update tab will open up allow him/her to update the password
		/// and any details they want to update.
		/// </summary>
		/// <param name="appName"></param>
		/// <param name="catName"></param>
		public void fillFieldsXmlUpdate(string appName, string catName){	
		 try{
			 // Only the first element tagged FieldNms.PASSWORDS is read. Each of its children
			 // holds one encrypted value as inner text, with encrypted category, application and
			 // notes in attributes 0, 1 and 2. If no such element exists, nodeList[0] throws and
			 // the catch shows the message.
			 XmlDocument doc = px.getConnected();  
			 XmlNodeList nodeList = doc.GetElementsByTagName(FieldNms.PASSWORDS);  
			 // num walks through the fixed slots 1 to 9. ncount starts at 2 and is handed by
			 // reference to createControlsUpdate.
			 int ncount = 2;   
			 int num = 1;  
			 for(int i = 0; i < nodeList[0].ChildNodes.Count; i++){
				 string dbstrings = nodeList[0].ChildNodes[i].InnerText;   
				string cat =  en.decryptA(nodeList[0].ChildNodes[i].Attributes[0].InnerText);  
				string app = en.decryptA(nodeList[0].ChildNodes[i].Attributes[1].InnerText);  
				string notes = en.decryptA(nodeList[0].ChildNodes[i].Attributes[2].InnerText);  
				// Matching compares decrypted values exactly, case included, with the text of the
				// two combo boxes.
				if(app.Equals(appName) && cat.Equals(catName)){
					//add label text here
					switch(num){
						case 1:
							lblUpdateId.Text = en.decryptA(dbstrings);    
							num += 1;  
							break;
						case 2:
							txtUpdateUI.Text = en.decryptA(dbstrings); 
							num += 1;  
							break;
						case 3:
							lblUpdatePwd.Text = en.decryptA(dbstrings); 
							num += 1;  
							break;
						case 4:
							txtUpdatePwd.Text = en.decryptA(dbstrings);    
							num += 1;  
							break;
						case 5:
							lblUpdateF1.Text = en.decryptA(dbstrings);    
							num += 1;  
							break;
						case 6:
							txtUpdateF1.Text = en.decryptA(dbstrings);   
							num += 1;  
							break;
						case 7:
							lblUpdateF2.Text = en.decryptA(dbstrings);   
							num += 1;  
							break;
						case 8:
							txtUpdateF2.Text = en.decryptA(dbstrings); 
							num += 1;  
							break;
						case 9:
							//create any custom field here
							this.createControlsUpdate(en.decryptA(dbstrings), ref ncount);    
							break;
					}
					// Notes and application name are set again on each matching child. The empty
					// checks stop a blank value from wiping what is already there.
					if(notes != ""){
						this.note.txtNotes.Text = notes;  
					}
					if(app != ""){
						this.txtUpdateNewApp.Text = app;  
					}
					// ncount rises on every matching child, fixed slots included. Before any
					// change made by createControlsUpdate, the ninth match reaches that call with
					// ncount at 10.
					ncount += 1;  
				}
			}
		 }
		 catch(Exception ex){
			 // Only ex.Message is shown here, unlike the click handlers, which show ex.ToString().
			 MessageBox.Show(ex.Message); 
		 }
		}
		#endregion
	}
	#endregion  
}
