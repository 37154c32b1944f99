using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections;

namespace BRITEVIA
{
	/// <summary>
	/// This class holds all data retrieving and inputing into the xml data file
	/// </summary>
	public class clsParseXML
	{
		/// <summary>
		/// The full path is always m_strDir plus this leading backslash and the file name, so
		/// m_strDir must not end with a separator.
		/// </summary>
		public static String m_strFileName = "\\" + FieldNms.FILE_NAME;
        Demo demo;
		Encrypt en = new Encrypt();
		FileOpen fo = new FileOpen();
		xmlCreate cr = new xmlCreate();
		String strDataInfo = "";
		public String m_strDir = "";
		
		public clsParseXML()
		{
			// An empty result from readFile means no data directory is recorded yet, so writeFile
			// runs first and the directory is read back afterwards.
			strDataInfo = fo.readFile();

			if(strDataInfo.Equals(""))
			{
				fo.writeFile();
				m_strDir = fo.readFile();
			}
			else
			{
                m_strDir = strDataInfo;
			}
			
			// Both calls add the preference and system password nodes only if they are missing, so
			// every later load can index their first child.
			InsertPref();
            InsertSysPwd();
		}// end constructor

		/// <summary>
		/// Establishes connection to the xml file
		/// </summary>
		/// <returns>The xml file</returns>
		public XmlDocument getConnected()
		{
			XmlDocument xmldoc = new XmlDocument();
			// Clearing the resolver means DTDs and external entities named in the file are not
			// fetched while loading.
			xmldoc.XmlResolver = null;
			xmldoc.Load(m_strDir+m_strFileName);
			return xmldoc;
		}// end getConnected
		#region Loads

		/// <summary>
		/// Loads all Categories found in the XML file
		/// </summary>
		/// <param name="lists">Listbox reference</param>
		/// <param name="cbobox">combobox array</param>
		public void LoadCats(ref ListBox lists, ref ComboBox[] cbobox)
		{
			XmlDocument xmldoc = getConnected();

			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.CATEGORY);
			Utils utils = new Utils();
			ArrayList alist = new ArrayList();
			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				String name = nl[0].ChildNodes[i].InnerText;

				if(name != null && !name.Equals(""))
				{
					alist.Add(en.decryptA(name));
				}
			}

			utils.sortMe(ref alist);
			
			for(int z = 0; z < alist.Count; z++)
			{
				for(int b = 0; b < cbobox.Length; b++)
				{
					cbobox[b].Items.Add(alist[z]);
				}
				lists.Items.Add(alist[z]);	
			}
		}// end loadsCats

		/// <summary>
		/// Loads all Apps found in the XML file
		/// </summary>
		/// <param name="cbobox">combobox array</param>
		public void LoadApps(ref ComboBox[] cbobox, String catName)
		{
			XmlDocument xmldoc = getConnected();

			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.APPLICATION);
			XmlNode node;
			Utils utils = new Utils();
			ArrayList alist = new ArrayList();
			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				node = nl[0].ChildNodes[i];
				
				String sCatnodeName = node.Attributes.Item(0).InnerText;
				String name = node.InnerText;
				
				if(name != null && !name.Equals("") && sCatnodeName.Equals(catName))
				{
					alist.Add(en.decryptA(name));
				}
			}
			utils.sortMe(ref alist);

			for(int z = 0; z < alist.Count; z++)
			{
				for(int b = 0; b < cbobox.Length; b++)
				{
					cbobox[b].Items.Add(alist[z]);
				}
			}
		}// load app

		/// <summary>
		/// Loads the passwords based on the app
		/// </summary>
		/// <param name="box"> listbox reference</param>
		/// <param name="appName">selected item's app</param>
		public void LoadPwd(ListBox box, String appName)
		{
			XmlDocument xmldoc = getConnected();

			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PASSWORDS);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				String name = nl[0].ChildNodes[i].InnerText;
				String sAppnode = nl[0].ChildNodes[i].Attributes.Item(1).InnerText;
				
				if(name != null && sAppnode.Equals(appName))
				{
					box.Items.Add(name);
				}
			}
		}// end loadsPwd

		/// <summary>
		/// Reference loads
		/// </summary>
		/// <param name="lstbox">Listbox array reference</param>
		public void LoadFields(ref ListBox[] lstbox)
		{
			XmlDocument xmldoc = getConnected();

			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.FIELDNAMES);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				String name = nl[0].ChildNodes[i].InnerText;

				if(name != null && !name.Equals(""))
				{
					for(int k = 0; k < lstbox.Length; k++)
					{
						lstbox[k].Items.Add(en.decryptA(name));
					}
				}
			}
		}

		/// <summary>
		/// Loads system password and toggle
		/// </summary>
		/// <param name="toggle">password state</param>
		/// <returns>system password</returns>
		public String LoadSysPwd(ref String toggle)
		{
			XmlDocument xmldoc = getConnected();
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.SYSPWD);
			XmlNode node;
			String outTxt = "";

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				node = nl[0].ChildNodes[i];
				String test = node.InnerText;
				String sNode = node.Attributes.Item(0).InnerText;
				// With several children, the toggle and password returned come from the last child
				// that qualifies.
				toggle = sNode;
				
				if(test != null && !test.Equals(""))
				{
					outTxt = en.decryptA(test);
				}
			}
			return outTxt;
		}// end loadsPwd

		/// <summary>
		/// Loads the password pre toggle
		/// </summary>
		/// <returns>Toggle state</returns>
		public String LoadSysTimerToggle()
		{
			XmlDocument xmldoc = getConnected();
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PREF);
			XmlNode node;
			String outTxt = "";

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				node = nl[0].ChildNodes[i];
				// Only the last preference child counts. Attribute 0 holds the toggle state.
				outTxt = node.Attributes.Item(0).InnerText;				
			}
			return (en.decryptA(outTxt));
		}// end LoadSysTimerToggle

		/// <summary>
		/// Loads the system time set
		/// </summary>
		/// <returns> system time</returns>
		public String LoadSysTimer()
		{
			XmlDocument xmldoc = getConnected();
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PREF);
			XmlNode node;
			String outTxt = "";

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				node = nl[0].ChildNodes[i];
				// Attribute 1 holds the timer value, which defaults to "5" in InsertPref.
				outTxt = node.Attributes.Item(1).InnerText;				
			}
			return (en.decryptA(outTxt));
		}// end LoadSysTimer

		public String LoadSysDemo()
		{
			XmlDocument xmldoc = getConnected();
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PREF);
			XmlNode node;
			String outTxt = "";

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				node = nl[0].ChildNodes[i];
				// Attribute 2 holds the value written from Demo.createDemo when the preference
				// node was created.
				outTxt = node.Attributes.Item(2).InnerText;				
			}
			return (en.decryptA(outTxt));
		}// end LoadSysDemo
		#endregion Loads
		#region Cuts
		
		/// <summary>
		/// Removal of catgory nodes
		/// </summary>
		/// <param name="condition">node name content</param>
		public void removeCat(String condition)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.CATEGORY);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				if(child.InnerText.Equals(condition))
				{
					nl[0].RemoveChild(child);
					i--;
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);
			// Stored names are encrypted, so condition must be the encrypted category name.
			// Applications and passwords that pointed at it are moved to the encrypted "Undefined"
			// category rather than removed.
			updateAppAfterCat(condition, en.encryptA("Undefined"));			
		}// removeCat

		/// <summary>
		/// Execute auto update of removal of the node that holds the catgory text
		/// </summary>
		/// <param name="catName">secondary node value</param>
		/// <param name="newText">new node value</param>
		public void updateAppAfterCat(String catName, String newText)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.APPLICATION);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				// Attribute 0 of an application node holds its category, as Prepend in AddNewApp
				// and setApp ensures.
				String sCatnodeName = child.Attributes.Item(0).InnerText;
				if(sCatnodeName != null && sCatnodeName.Equals(catName))
				{
					child.Attributes.Item(0).InnerText = newText;
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);
			// This is a chain: renaming or removing a category saves the application nodes, then
			// the password nodes. Each step reloads the file, so each sees the previous save.
			updatePasswordAfterCat(catName, newText);
		}// update app

		/// <summary>
		/// Execute auto update of removal of the node that holds the catgory text
		/// </summary>
		/// <param name="catName">secondary node value</param>
		/// <param name="newText">new node value</param>
		public void updatePasswordAfterCat(String catName, String newText)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PASSWORDS);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				// Matching is by whichever attribute sits at index 0. Password nodes built here
				// put the category first by appending ATTR2 before the others.
				String sCatnodeName = child.Attributes.Item(0).InnerText;
				if(sCatnodeName != null && sCatnodeName.Equals(catName))
				{
					child.Attributes.Item(0).InnerText = newText;
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);
		}// end updatePasswordAfterCat

		/// <summary>
		/// Reference the removal of the password node
		/// </summary>
		/// <param name="appName">application which holds the node</param>
		/// <param name="catName">category association</param>
		public void removePassword(String appName, String catName)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PASSWORDS);
			// The count is taken once before the loop. Removals do not shrink it, and a null child
			// leaves the previous cat and app values in place.
			int iNLlength = nl[0].ChildNodes.Count;
			String catnodeValue = "";
			String appnodeValue = "";

			for(int i = 0; i < iNLlength; i++)
			{
				child = nl[0].ChildNodes[i];

				if(child != null)
				{
					catnodeValue = child.Attributes.Item(0).InnerText;
					appnodeValue = child.Attributes.Item(1).InnerText;
				}
				if(catnodeValue.Equals(catName) && appnodeValue.Equals(appName))
				{
					if(child != null)
					{
						nl[0].RemoveChild(child);
						// RemoveChild shifts the next sibling into index i, so stepping back makes
						// the next pass read that node instead of skipping it.
						i--;
					}
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);
		}// end removale

		/// <summary>
		/// Executes a removal of the field nodes
		/// </summary>
		/// <param name="condition">node text reference</param>
		public void removeField(String condition)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.FIELDNAMES);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				if(child.InnerText.Equals(condition))
				{
					nl[0].RemoveChild(child);
					i--;
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);			
		}//end remove Field

		/// <summary>
		/// Executes a removal of the application nodes
		/// </summary>
		/// <param name="appName">node text reference</param>
		/// <param name="catName">second node text reference</param>
		public void removeApp(String appName, String catName)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.APPLICATION);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				String txt = child.InnerText;
				String sCatnodeName = child.Attributes.Item(0).InnerText;
				
				if(sCatnodeName.Equals(catName) && txt.Equals(appName))
				{
					nl[0].RemoveChild(child);
					i--;
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);						
		}
		#endregion Cuts
		#region Updates

		/// <summary>
		/// Updates the password details
		/// </summary>
		/// <param name="addedValues">passwords</param>
		/// <param name="catName">category associated</param>
		/// <param name="notes">notes atributes</param>
		/// <param name="orgAppName">node to update</param>
		/// <param name="newAppName">node to update with</param>
		public void updatePwd(ref ArrayList addedValues, String catName, String notes, String orgAppName, String newAppName)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child, node;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PASSWORDS);
			int iNLlength = nl[0].ChildNodes.Count;
			String catnodeValue = "";
			String appnodeValue = "";

			for(int i = 0; i < iNLlength; i++)
			{
				child = nl[0].ChildNodes[i];

				if(child != null)
				{
					catnodeValue = child.Attributes.Item(0).InnerText;
					appnodeValue = child.Attributes.Item(1).InnerText;
				}
				if(catnodeValue.Equals(catName) && appnodeValue.Equals(orgAppName))
				{
					if(child != null)
					{
						nl[0].RemoveChild(child);
						// As in removePassword, stepping back re-reads the sibling that moved into
						// the removed slot.
						i--;
					}
				}
			}
			// The old entries are saved as removed before the replacements are built, so a failure
			// below leaves the application with no passwords on disk.
			xmldoc.Save(m_strDir+m_strFileName);
			for(int i = 0; i < addedValues.Count; i++)
			{
				// This is the index of the current last child, so each new node goes to the end
				// and the entries keep the order of addedValues.
				int iCalc = nl[0].ChildNodes.Count - 1;
				node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.PASSWORDS_SUB, "");
				
				XmlAttribute newAttr = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR0);
				newAttr.Value = newAppName;
				XmlAttribute newAttr1 = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR1);
				newAttr1.Value = notes;
				XmlAttribute newAttr2 = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR2);
				newAttr2.Value = catName;
					
				node = nl[0].InsertAfter(node, nl[0].ChildNodes[iCalc]);
				node.InnerText = addedValues[i].ToString();
				// Loaders read attributes by position, so this append order (category,
				// application, notes) fixes what Item(0), Item(1) and Item(2) return.
				node.Attributes.Append(newAttr2);
				node.Attributes.Append(newAttr);
				node.Attributes.Append(newAttr1);
			}
			xmldoc.Save(m_strDir+m_strFileName);
			// The confirmation shows even when addedValues is empty.
			MessageBox.Show("Entry complete.", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);									
		}// end updatePwd

		/// <summary>
		/// Updates the variables specified in the path expressed
		/// </summary>
		/// <param name="txtToUpdate">variable value to update with</param>
		/// <param name="newText">new value to be replaced</param>
		/// <param name="catNm">category association</param>
		public void updateApps(String txtToUpdate, String newText, String catNm)
		{
			try
			{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.APPLICATION);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				String sConnodeValue = child.InnerText;
				String sCatnodeName = child.Attributes.Item(0).InnerText;
				// txtToUpdate and catNm are compared against stored text, so both must be passed
				// in encrypted form.
				if(sConnodeValue != null && sConnodeValue.Equals(txtToUpdate) && sCatnodeName.Equals(catNm))
				{
					child.InnerText = newText;
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);
			}catch(Exception ufe) {MessageBox.Show(ufe.ToString());}
		}// end update

		/// <summary>
		/// Updates the variables specified in the path expressed
		/// </summary>
		/// <param name="txtToUpdate">variable value to update with</param>
		/// <param name="newText">new value to be replaced</param>
		public void updateField(String txtToUpdate, String newText)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.FIELDNAMES);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				
				String sNodeValue = child.InnerText;
				if(sNodeValue != null && sNodeValue.Equals(txtToUpdate))
				{
					child.InnerText = newText;
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);						
		}// end update

		/// <summary>
		/// Updates the variables specified in the path expressed
		/// </summary>
		/// <param name="txtToUpdate">variable value to update with</param>
		/// <param name="newText">new value to be replaced</param>
		public void updateCat(String txtToUpdate, String newText)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.CATEGORY);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				String sNodeValue = child.InnerText;
				
				if(sNodeValue != null && sNodeValue.Equals(txtToUpdate))
				{
					child.InnerText = newText;
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);								
			// Renaming a category passes the same old and new values to the applications and
			// passwords that reference it.
			updateAppAfterCat(txtToUpdate, newText);
		}// end update

		/// <summary>
		/// Updates the password system password and toggleState
		/// </summary>
		/// <param name="pwdtoggle">password state</param>
		/// <param name="newsyspwd">new password</param>
		public void updateSysPwd(String pwdtoggle, String newsyspwd)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.SYSPWD);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				
				String sValue = child.InnerText;
				if(sValue != null)
				{
					// An empty string means leave this value unchanged. The same rule applies to
					// the toggle below.
					if(!newsyspwd.Equals(""))
					{
						child.InnerText = newsyspwd;
					}
					if(!pwdtoggle.Equals(""))
					{
						child.Attributes.Item(0).InnerText = pwdtoggle;
					}
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);						
		}// end update

		/// <summary>
		/// Updates the preferences
		/// </summary>
		/// <param name="toggle">change password state bool</param>
		/// <param name="time">change password time in minutes</param>
		public void updatePref(String toggle, String time)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode child;
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PREF);
			
			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				child = nl[0].ChildNodes[i];
				// Preference attributes are positional: 0 is the toggle and 1 is the time. An
				// empty argument leaves that attribute as it is.
				if(!toggle.Equals(""))
				{
					child.Attributes.Item(0).InnerText = toggle;
				}
				if(!time.Equals(""))
				{
					child.Attributes.Item(1).InnerText = time;				
				}
			}
			xmldoc.Save(m_strDir+m_strFileName);						
		}
		#endregion Updates
		#region adds

		/// <summary>
		/// Adds additional Applications
		/// </summary>
		/// <param name="newApp">Name of new app</param>
		public void AddNewApp(string newApp, String catNm)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
	 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.APPLICATION);		
			node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.APPLICATION_SUB, "");
			XmlAttribute newAttr = xmldoc.CreateAttribute(FieldNms.APPLICATION_ATTR0);
			newAttr.Value = catNm;
			try
			{
				// The new node goes after the second child. LoadApps sorts before display, so
				// position in the file does not affect the list order.
				newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[1]);
				newxelem.InnerText = newApp;
				// Prepend keeps the category attribute at index 0, which LoadApps, removeApp and
				// updateAppAfterCat read by position.
				newxelem.Attributes.Prepend(newAttr);						
				xmldoc.Save(m_strDir+m_strFileName);						
			}
			catch(Exception entryvalerr)
			{
				MessageBox.Show(entryvalerr.ToString());
			}
		}// end entryVal

		/// <summary>
		/// Adds additional Passwords
		/// </summary>
		/// <param name="addedValues">new passwords</param>
		/// <param name="catName">category name association</param>
		/// <param name="notes">notes associated</param>
		/// <param name="appName">application association</param>
		public void AddNewPwd(ArrayList addedValues, String catName, String notes, String appName)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
	 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PASSWORDS);
			try
			{		
				for(int i = 0; i < addedValues.Count; i++)
				{
					// This inserts after the current last child, so new passwords are added at the
					// end in list order.
					int iCalc = nl[0].ChildNodes.Count - 1;
					node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.PASSWORDS_SUB, "");
				
					XmlAttribute newAttr = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR0);
					newAttr.Value = appName;
					XmlAttribute newAttr1 = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR1);
					newAttr1.Value = notes;
					XmlAttribute newAttr2 = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR2);
					newAttr2.Value = catName;
					
					newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[iCalc]);
					newxelem.InnerText = addedValues[i].ToString();
					// The attribute order (category, application, notes) must match the positional
					// reads in LoadPwd and removePassword.
					newxelem.Attributes.Append(newAttr2);
					newxelem.Attributes.Append(newAttr);
					newxelem.Attributes.Append(newAttr1);
				}
				xmldoc.Save(m_strDir+m_strFileName);						
				MessageBox.Show("Entry complete.", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);									
			}
			catch(Exception entryvalerr)
			{
				MessageBox.Show(entryvalerr.ToString());
			}
		}// end entryValpwdentry

		/// <summary>
		/// Adds additional Fields
		/// </summary>
		/// <param name="newField">Name of new field</param>
		public void AddNewField(String newField)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
	 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.FIELDNAMES);		
			node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.FIELDNAMES_SUB, "");
			int iCalc = nl[0].ChildNodes.Count - 1;
			
			try
			{
				newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[iCalc]);
				newxelem.InnerText = newField;						
				xmldoc.Save(m_strDir+m_strFileName);						
			}
			catch(Exception entryvalerr)
			{
				MessageBox.Show(entryvalerr.ToString());
			}
		}// end entryVal

		/// <summary>
		/// Adds additional Categories
		/// </summary>
		/// <param name="newCatNm">Name of new cat</param>
		public void AddNewCat(string newCatNm)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
	 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.CATEGORY);		
			node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.CATEGORY_SUB, "");
			int iCalc = nl[0].ChildNodes.Count - 1;
			try
			{
				newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[iCalc]);
				newxelem.InnerText = newCatNm;						
				xmldoc.Save(m_strDir+m_strFileName);						
			}
			catch(Exception entryvalerr)
            {
                // Any failure here is reported as a duplicate node, whatever the actual cause.
                MessageBox.Show("This node already exists " + entryvalerr);
			}
		}// end entryVal
		#endregion adds
		#region Functions
		/// <summary>
		/// Reference reload
		/// </summary>
		/// <param name="lst">Listbox reference</param>
		/// <param name="criteria">search word</param>
		public void searchApps(ref ListBox lst, String criteria)
		{
			XmlDocument xmldoc = getConnected();

			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.APPLICATION);

			for(int i = 0; i < nl[0].ChildNodes.Count; i++)
			{
				// Matching is a case-insensitive substring test on the decrypted name. For
				// example, "mail" matches "Gmail".
				String name = en.decryptA(nl[0].ChildNodes[i].InnerText);
				String sAppnode = nl[0].ChildNodes[i].Attributes.Item(0).InnerText;
				
				if(name != null && name.ToLower().IndexOf(criteria.ToLower()) != -1)
				{
					// Each hit is shown as "application | category", both decrypted.
					lst.Items.Add(name + " | " + en.decryptA(sAppnode));
				}
			}
		}// end searchApps

		/// <summary>
		/// Initial Preference node check and creation if necessary
		/// </summary>
		public void InsertPref()
		{
			demo = new Demo();
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
	 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PREF);
			// The node is created only when none exists, so repeated construction never adds a
			// second preference node.
			if(!(nl[0].ChildNodes.Count > 0))
			{
				node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.PREF_SUB, "");
				XmlAttribute newAttr = xmldoc.CreateAttribute(FieldNms.PREF_ATTR0);
				XmlAttribute newAttr1 = xmldoc.CreateAttribute(FieldNms.PREF_ATTR1);
				XmlAttribute newAttr2 = xmldoc.CreateAttribute(FieldNms.PREF_ATTR2);
				// The defaults are a toggle of "TRUE", a time of "5" and the demo value, each
				// stored encrypted in attributes 0, 1 and 2.
				newAttr.Value = en.encryptA("TRUE");
				newAttr1.Value = en.encryptA("5");
                newAttr2.Value = en.encryptA(demo.createDemo().ToString());

				try
				{
					// Inserting after ChildNodes[1] requires the container to already have at
					// least two children. Any failure is shown and the node is not saved.
					newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[1]);
					newxelem.Attributes.Append(newAttr);
					newxelem.Attributes.Append(newAttr1);
                    newxelem.Attributes.Append(newAttr2);

					xmldoc.Save(m_strDir+m_strFileName);
				}
				catch(Exception entryvalerr)
				{
					MessageBox.Show(entryvalerr.ToString());
				}
			}
		}// end entryVal

		/// <summary>
		/// Inital System password node check and creation if necessary
		/// </summary>
		public void InsertSysPwd()
		{
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
	 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.SYSPWD);
			if(!(nl[0].ChildNodes.Count > 0))
			{
				node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.SYSPWD_SUB, "");
				XmlAttribute newAttr = xmldoc.CreateAttribute(FieldNms.SYSPWD_ATTR0);
				// The new system password node starts with no text and an encrypted "TRUE" toggle
				// in attribute 0.
				newAttr.Value = en.encryptA("TRUE");
				
				try
				{
					newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[1]);
					newxelem.Attributes.Append(newAttr);
					
					xmldoc.Save(m_strDir+m_strFileName);
				}
				catch(Exception entryvalerr)
				{
					MessageBox.Show(entryvalerr.ToString());
				}
			}
		}// end entryVal


		/// <summary>
		/// Retreives the XML converted file for data merging
		/// </summary>
		/// <param name="xmld">export xml file</param>
		public void getApps(XmlDocument xmld)
		{
			XmlNodeList data = xmld.GetElementsByTagName("Application");
			XmlNodeList mdata = xmld.GetElementsByTagName("PJData");

			XmlNode node;

			// k counts the Application sections matched so far under the PJData element. It
			// indexes data, which lists every Application element in document order.
			int k = 0;
			for(int b = 0; b < mdata[0].ChildNodes.Count; b++)
			{
				string name = mdata[0].ChildNodes[b].Name;
				if(name.Equals("Application"))
				{
					try{
						for(int i = 0; i < data[k].ChildNodes.Count; i++)
						{
							node = data[k].ChildNodes[i];
							// Imported files hold plain text, so each value is encrypted before it
							// is stored, matching the rest of the data file.
							String nodename = en.encryptA(node.Attributes.Item(0).InnerText);
							String apps = en.encryptA(node.InnerText);					

							if(apps != null && !apps.Equals(""))
							{
								setApp(apps, nodename);
							}
						}
						k++;
					}
					catch
					{
						// Any failure stops the import of the remaining Application sections,
						// while sections already saved stay merged.
						break;
					}
				}
			}
		}// end get apps

		/// <summary>
		/// Retreives the XML converted file for data merging
		/// </summary>
		/// <param name="xmld">export xml file</param>
		public void getCats(XmlDocument xmld)
		{
			XmlNodeList data = xmld.GetElementsByTagName("Category");
			XmlNodeList mdata = xmld.GetElementsByTagName("PJData");
			XmlNode node;

			int k = 0;
			for(int b = 0; b < mdata[0].ChildNodes.Count; b++)
			{
				string name = mdata[0].ChildNodes[b].Name;
				if(name.Equals("Category"))
				{
					try{
						for(int i = 0; i < data[k].ChildNodes.Count; i++)
						{
							node = data[k].ChildNodes[i];
							String cats = en.encryptA(node.InnerText);					

							if(cats != null && !cats.Equals(""))
							{
								setCat(cats);
							}
						}
						k++;
					}
					catch
					{
						break;
					}
				}
			}
		}// end get cats

		/// <summary>
		/// Retreives the XML converted file for data merging
		/// </summary>
		/// <param name="xmld">export xml file</param>
		public void getPwds(XmlDocument xmld)
		{
			XmlNodeList data = xmld.GetElementsByTagName("Passwords");
			XmlNodeList mdata = xmld.GetElementsByTagName("PJData");
			XmlNode node;
			ArrayList alist = new ArrayList();
			
			int k = 0;
			String catNm = "";
			String appNm = "";
			String notes = "";
			String pwds = "";

			for(int b = 0; b < mdata[0].ChildNodes.Count; b++)
			{
				string name = mdata[0].ChildNodes[b].Name;
				if(name.Equals("Passwords"))
				{
					try
					{
						for(int i = 0; i < data[k].ChildNodes.Count; i++)
						{
							node = data[k].ChildNodes[i];
							// The import reads attributes by position: 0 is the category, 1 the
							// application and 2 the notes.
							catNm = en.encryptA(node.Attributes.Item(0).InnerText);
							appNm = en.encryptA(node.Attributes.Item(1).InnerText);
							notes = en.encryptA(node.Attributes.Item(2).InnerText);
							pwds = en.encryptA(node.InnerText);				
							if(pwds != null && !pwds.Equals(""))
							{
								alist.Add(pwds);
							}
							// setPwd runs once per child, so each password keeps its own category,
							// application and notes.
							setPwd(ref alist, catNm, appNm, notes);
						}
						k++;
					}
					catch
					{
						// Any failure ends the password import. Sections already written stay in
						// the file.
						break;
					}
				}
			}
		}// end get pwds
		#endregion Functions
		#region Parse XML data

		/// <summary>
		/// sets the words
		/// </summary>
		/// <param name="newCat">child node value</param>
		public void setCat(string newCat)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
	 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.CATEGORY);		
			node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.CATEGORY_SUB, "");
			try
			{
				newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[1]);
				newxelem.InnerText = newCat;						
				xmldoc.Save(m_strDir+m_strFileName);						
			}
			catch(Exception entryvalerr)
			{
				MessageBox.Show(entryvalerr.ToString());
			}
		}// end setCat

		/// <param name="addedValues">child node values</param>
		public void setPwd(ref ArrayList addedValues, string catNm, string appNm, string notes)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
			 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.PASSWORDS);

			try
			{
				for(int i = 0; i < addedValues.Count; i++)
				{
					int iCalc = nl[0].ChildNodes.Count - 1;
					node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.PASSWORDS_SUB, "");
				
					XmlAttribute newAttr = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR0);
					// The attributes are appended in category, application, notes order so that
					// positional readers find the category first.
					newAttr.Value = appNm;
					XmlAttribute newAttr1 = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR1);
					newAttr1.Value = notes;
					XmlAttribute newAttr2 = xmldoc.CreateAttribute(FieldNms.PASSWORDS_ATTR2);
					newAttr2.Value = catNm;
					
					newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[iCalc]);
					newxelem.InnerText = addedValues[i].ToString();
					newxelem.Attributes.Append(newAttr2);
					newxelem.Attributes.Append(newAttr);
					newxelem.Attributes.Append(newAttr1);
				}
				xmldoc.Save(m_strDir+m_strFileName);						
				// The list is cleared only after a successful save, so the next call starts
				// empty. After a failure, old entries carry over into the next call.
				addedValues.Clear();
			}
			catch(Exception entryvalerr)
			{
				MessageBox.Show(entryvalerr.ToString());
			}
		}// end setPwd
	
		/// <summary>
		/// sets the words
		/// </summary>
		/// <param name="newApp">child node value</param>
		public void setApp(string newApp, String catNm)
		{
			XmlDocument xmldoc = getConnected();
			XmlNode node, newxelem;
	 
			XmlNodeList nl = xmldoc.GetElementsByTagName(FieldNms.APPLICATION);		
			node = xmldoc.CreateNode(XmlNodeType.Element, FieldNms.APPLICATION_SUB, "");
			XmlAttribute newAttr = xmldoc.CreateAttribute(FieldNms.APPLICATION_ATTR0);
			newAttr.Value = catNm;
			try
			{
				newxelem = nl[0].InsertAfter(node, nl[0].ChildNodes[1]);
				newxelem.InnerText = newApp;
				newxelem.Attributes.Prepend(newAttr);						
				xmldoc.Save(m_strDir+m_strFileName);						
			}
			catch(Exception entryvalerr)
			{
				MessageBox.Show(entryvalerr.ToString());
			}
		}// end setApp

		/// <summary>
		/// The starting point of data retrieval based on path
		/// </summary>
		/// <param name="path">path of the xml file to merge</param>
		public void importXmldata(String path)
		{
			try
			{
				XmlDocument xmldoc = new XmlDocument();
				xmldoc.XmlResolver = null;
				xmldoc.Load(path);
				// The order is applications, passwords, then categories. Each set*() call reloads
				// and saves the whole data file once per item.
				getApps(xmldoc);
				getPwds(xmldoc);
				getCats(xmldoc);

				MessageBox.Show("Completed merging XML documents", "Merge", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,  MessageBoxDefaultButton.Button1);
			}
			catch
			{
				MessageBox.Show("Opps an Error has occured.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,  MessageBoxDefaultButton.Button1);
			}
		}// end mergeXML data
		#endregion Parse XML data
	}// end class
}// end namespace
