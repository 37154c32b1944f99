using System;
using System.Collections;
using System.Windows.Forms;

namespace BRITEVIA
{
	/// <summary>
	/// The window's own part: its fields, controls and start.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		private Encrypt en;
		private clsParseXML px;
		private Demo demo;
		private EltaLin.notes note;
		private EltaLin.prefsys sp;
		private EltaLin.Fields fld;
		private string pwd = "";
		private string onDevice = "";
		private string onPC = "";
		private int logincount = 0;
		private ComboBox[] cboboxcats;
		private Button[] buttonNames;

		// dynamic controls and the values of an entry
		private ArrayList al_std_txt_elms = new ArrayList();
		private ArrayList al_label = new ArrayList();
		private ArrayList al_textbox = new ArrayList();
		private ArrayList al_textbox_u = new ArrayList();
		private ArrayList al_label_u = new ArrayList();
		private ArrayList tbox_al_add = new ArrayList();
		private ArrayList tbox_al_update = new ArrayList();
		private ArrayList lbs_al_add = new ArrayList();
		private ArrayList lbs_al_update = new ArrayList();
		private ArrayList al_note_pictures = new ArrayList();
		private ArrayList addedValues = new ArrayList();
		private ArrayList addedValues_update = new ArrayList();

		// row counters and offsets, as clearLabelFields sets them
		private int addtxtboxcount = 1;
		private int lastPosTxtBox = 40;
		private int lastPosLbl = 40;
		private int Fieldcount = 4;
		private int yy = 40;
		private int y = 40;
		private int yyu = 40;
		private int yu = 40;
		private int xu = 24;
		private int dd = 1;
		private int ll = 1;
		private int updatetxtboxcount = 1;
		private int updateLastPosLbl = 40;
		private int updateLastPosTxtBox = 40;
		private int updateFieldcount = 3;

		// extra fields, made at run time
		private Label lblField1;
		private TextBox txtBox1;
		private Label lblField2;
		private TextBox txtBox2;
		private Label lblField3;
		private TextBox txtBox3;
		private Label lblField4;
		private TextBox txtBox4;
		private Label lblField5;
		private TextBox txtBox5;
		private Label lblField6;
		private TextBox txtBox6;
		private Label lblField7;
		private TextBox txtBox7;
		private Label lblField8;
		private TextBox txtBox8;
		private Label lblField9;
		private TextBox txtBox9;
		private Label lblField10;
		private TextBox txtBox10;
		private Label lblField11;
		private TextBox txtBox11;
		private Label lblField12;
		private TextBox txtBox12;
		private Label lblField13;
		private TextBox txtBox13;
		private Label lblField14;
		private TextBox txtBox14;
		private Label lblField15;
		private TextBox txtBox15;
		private Label lblField16;
		private TextBox txtBox16;
		private Label lblField17;
		private TextBox txtBox17;
		private Label lblField18;
		private TextBox txtBox18;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem mnuExit;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mnuCut;
		private System.Windows.Forms.MenuItem mnuCopy;
		private System.Windows.Forms.MenuItem mnuPaste;
		private System.Windows.Forms.MenuItem mnuSelectAll;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem mnuSysPref;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem mnuAbout;
		private System.Windows.Forms.MenuItem mnuRestore;
		private System.Windows.Forms.MenuItem mnuExitNotify;
		private System.Windows.Forms.Panel panelLogin;
		private System.Windows.Forms.Panel panelNewPwd;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtNewPwd;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtComfirm;
		private System.Windows.Forms.Button butCreatePwd;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtPassWord;
		private System.Windows.Forms.Button butLogin;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cboSearchCat;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cboSearchApp;
		private System.Windows.Forms.Label lblSearchUI;
		private System.Windows.Forms.TextBox txtSearchUI;
		private System.Windows.Forms.Label lblSearchPwd;
		private System.Windows.Forms.TextBox txtSearchPwd;
		private System.Windows.Forms.Label lblSearchF1;
		private System.Windows.Forms.TextBox txtSearchF1;
		private System.Windows.Forms.Label lblSearchF2;
		private System.Windows.Forms.TextBox txtSearchF2;
		private System.Windows.Forms.Label lblSearchF3;
		private System.Windows.Forms.TextBox txtSearchF3;
		private System.Windows.Forms.TextBox txtboxAdvSearch;
		private System.Windows.Forms.Button butAdvSearch;
		private System.Windows.Forms.ListBox listAdvanSearch;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button butSeeNotes;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblAdd;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cboAddCat;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtAddNewAppNm;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblAddUI;
		private System.Windows.Forms.TextBox txtAddUserId;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblAddPwd;
		private System.Windows.Forms.TextBox txtAddPwd;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblAddF1;
		private System.Windows.Forms.TextBox txtAddF1;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label lblAddF2;
		private System.Windows.Forms.TextBox txtAddF2;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Label lblAddF3;
		private System.Windows.Forms.TextBox txtAddF3;
		private System.Windows.Forms.Button butAddMoreFields;
		private System.Windows.Forms.Button butCreateNote;
		private System.Windows.Forms.Button butAddNew;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cboUpdateCat;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cboUpdateApp;
		private System.Windows.Forms.TextBox txtOrgAppName;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtUpdateNewApp;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.Label lblUpdateId;
		private System.Windows.Forms.TextBox txtUpdateUI;
		private System.Windows.Forms.Label lblUpdatePwd;
		private System.Windows.Forms.TextBox txtUpdatePwd;
		private System.Windows.Forms.Label lblUpdateF1;
		private System.Windows.Forms.TextBox txtUpdateF1;
		private System.Windows.Forms.Label lblUpdateF2;
		private System.Windows.Forms.TextBox txtUpdateF2;
		private System.Windows.Forms.Button butAddMoreFields_U;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button butUpdate;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboDeleteCat;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox cboDeleteApp;
		private System.Windows.Forms.Button butDeleteCategory;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ListBox lstCatNames;
		private System.Windows.Forms.TextBox txtNewCat;
		private System.Windows.Forms.Button butAddCat;
		private System.Windows.Forms.Button butUpdateCat;
		private System.Windows.Forms.Button butDeleteCat;
		private System.Windows.Forms.Panel panelNewCat;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button butAddC;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtBoxOnPC;
		private System.Windows.Forms.Button butSearchPC;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtBoxOnDevice;
		private System.Windows.Forms.Button butSearchPDA;
		private System.Windows.Forms.Button butTransfer2PDA;
		private System.Windows.Forms.Button butTransferFrmPDA;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.Timer systemTimer;

		public Form1()
		{
			InitializeComponent();
			// The tray icon is let go while the message loop still runs; under Mono, left to its
			// finalizer, it can keep the process from ending.
			Application.ApplicationExit += delegate { notifyIcon.Dispose(); };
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

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			splashScreen ss = new splashScreen();
			ss.ShowDialog();
			Application.Run(new Form1());
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuCut = new System.Windows.Forms.MenuItem();
			this.mnuCopy = new System.Windows.Forms.MenuItem();
			this.mnuPaste = new System.Windows.Forms.MenuItem();
			this.mnuSelectAll = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuSysPref = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.mnuRestore = new System.Windows.Forms.MenuItem();
			this.mnuExitNotify = new System.Windows.Forms.MenuItem();
			this.panelLogin = new System.Windows.Forms.Panel();
			this.panelNewPwd = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtNewPwd = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtComfirm = new System.Windows.Forms.TextBox();
			this.butCreatePwd = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.txtPassWord = new System.Windows.Forms.TextBox();
			this.butLogin = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.label6 = new System.Windows.Forms.Label();
			this.cboSearchCat = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cboSearchApp = new System.Windows.Forms.ComboBox();
			this.lblSearchUI = new System.Windows.Forms.Label();
			this.txtSearchUI = new System.Windows.Forms.TextBox();
			this.lblSearchPwd = new System.Windows.Forms.Label();
			this.txtSearchPwd = new System.Windows.Forms.TextBox();
			this.lblSearchF1 = new System.Windows.Forms.Label();
			this.txtSearchF1 = new System.Windows.Forms.TextBox();
			this.lblSearchF2 = new System.Windows.Forms.Label();
			this.txtSearchF2 = new System.Windows.Forms.TextBox();
			this.lblSearchF3 = new System.Windows.Forms.Label();
			this.txtSearchF3 = new System.Windows.Forms.TextBox();
			this.txtboxAdvSearch = new System.Windows.Forms.TextBox();
			this.butAdvSearch = new System.Windows.Forms.Button();
			this.listAdvanSearch = new System.Windows.Forms.ListBox();
			this.label5 = new System.Windows.Forms.Label();
			this.butSeeNotes = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblAdd = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.cboAddCat = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtAddNewAppNm = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblAddUI = new System.Windows.Forms.Label();
			this.txtAddUserId = new System.Windows.Forms.TextBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblAddPwd = new System.Windows.Forms.Label();
			this.txtAddPwd = new System.Windows.Forms.TextBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblAddF1 = new System.Windows.Forms.Label();
			this.txtAddF1 = new System.Windows.Forms.TextBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.lblAddF2 = new System.Windows.Forms.Label();
			this.txtAddF2 = new System.Windows.Forms.TextBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.lblAddF3 = new System.Windows.Forms.Label();
			this.txtAddF3 = new System.Windows.Forms.TextBox();
			this.butAddMoreFields = new System.Windows.Forms.Button();
			this.butCreateNote = new System.Windows.Forms.Button();
			this.butAddNew = new System.Windows.Forms.Button();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.cboUpdateCat = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cboUpdateApp = new System.Windows.Forms.ComboBox();
			this.txtOrgAppName = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtUpdateNewApp = new System.Windows.Forms.TextBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.lblUpdateId = new System.Windows.Forms.Label();
			this.txtUpdateUI = new System.Windows.Forms.TextBox();
			this.lblUpdatePwd = new System.Windows.Forms.Label();
			this.txtUpdatePwd = new System.Windows.Forms.TextBox();
			this.lblUpdateF1 = new System.Windows.Forms.Label();
			this.txtUpdateF1 = new System.Windows.Forms.TextBox();
			this.lblUpdateF2 = new System.Windows.Forms.Label();
			this.txtUpdateF2 = new System.Windows.Forms.TextBox();
			this.butAddMoreFields_U = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.butUpdate = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.cboDeleteCat = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cboDeleteApp = new System.Windows.Forms.ComboBox();
			this.butDeleteCategory = new System.Windows.Forms.Button();
			this.label30 = new System.Windows.Forms.Label();
			this.lstCatNames = new System.Windows.Forms.ListBox();
			this.txtNewCat = new System.Windows.Forms.TextBox();
			this.butAddCat = new System.Windows.Forms.Button();
			this.butUpdateCat = new System.Windows.Forms.Button();
			this.butDeleteCat = new System.Windows.Forms.Button();
			this.panelNewCat = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.butAddC = new System.Windows.Forms.Button();
			this.label39 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtBoxOnPC = new System.Windows.Forms.TextBox();
			this.butSearchPC = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.txtBoxOnDevice = new System.Windows.Forms.TextBox();
			this.butSearchPDA = new System.Windows.Forms.Button();
			this.butTransfer2PDA = new System.Windows.Forms.Button();
			this.butTransferFrmPDA = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.systemTimer = new System.Windows.Forms.Timer(this.components);
			this.panelLogin.SuspendLayout();
			this.panelNewPwd.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panelNewCat.SuspendLayout();
			this.SuspendLayout();
			// menus
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItem1, this.menuItem2, this.menuItem3, this.menuItem9 });
			this.menuItem1.Name = "menuItem1";
			this.menuItem1.Text = "&File";
			this.menuItem1.Enabled = false;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItem5, this.menuItem8, this.mnuExit });
			this.menuItem5.Name = "menuItem5";
			this.menuItem5.Text = "&Export to CSV...";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			this.menuItem8.Name = "menuItem8";
			this.menuItem8.Text = "&Import XML...";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			this.mnuExit.Name = "mnuExit";
			this.mnuExit.Text = "E&xit";
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			this.menuItem2.Name = "menuItem2";
			this.menuItem2.Text = "&Edit";
			this.menuItem2.Enabled = false;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuCut, this.mnuCopy, this.mnuPaste, this.mnuSelectAll });
			this.mnuCut.Name = "mnuCut";
			this.mnuCut.Text = "Cu&t";
			this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
			this.mnuCopy.Name = "mnuCopy";
			this.mnuCopy.Text = "&Copy";
			this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
			this.mnuPaste.Name = "mnuPaste";
			this.mnuPaste.Text = "&Paste";
			this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
			this.mnuSelectAll.Name = "mnuSelectAll";
			this.mnuSelectAll.Text = "Select &All";
			this.mnuSelectAll.Click += new System.EventHandler(this.mnuSelectAll_Click);
			this.menuItem3.Name = "menuItem3";
			this.menuItem3.Text = "&Tools";
			this.menuItem3.Enabled = false;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuItem4, this.mnuSysPref });
			this.menuItem4.Name = "menuItem4";
			this.menuItem4.Text = "&Field Names...";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			this.mnuSysPref.Name = "mnuSysPref";
			this.mnuSysPref.Text = "&System Preferences...";
			this.mnuSysPref.Click += new System.EventHandler(this.mnuSysPref_Click);
			this.menuItem9.Name = "menuItem9";
			this.menuItem9.Text = "&Help";
			this.menuItem9.Enabled = false;
			this.menuItem9.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuAbout });
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.Text = "&About";
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuRestore, this.mnuExitNotify });
			this.mnuRestore.Name = "mnuRestore";
			this.mnuRestore.Text = "&Restore";
			this.mnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
			this.mnuExitNotify.Name = "mnuExitNotify";
			this.mnuExitNotify.Text = "E&xit";
			this.mnuExitNotify.Click += new System.EventHandler(this.mnuExitNotify_Click);
			// 
			// panelLogin
			// 
			this.panelLogin.Controls.AddRange(new System.Windows.Forms.Control[] { this.panelNewPwd, this.label4, this.txtPassWord, this.butLogin });
			this.panelLogin.Location = new System.Drawing.Point(0, 0);
			this.panelLogin.Size = new System.Drawing.Size(432, 488);
			this.panelLogin.Name = "panelLogin";
			// 
			// panelNewPwd
			// 
			this.panelNewPwd.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.txtNewPwd, this.label3, this.txtComfirm, this.butCreatePwd });
			this.panelNewPwd.Location = new System.Drawing.Point(96, 144);
			this.panelNewPwd.Size = new System.Drawing.Size(240, 176);
			this.panelNewPwd.Name = "panelNewPwd";
			this.panelNewPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNewPwd.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(208, 14);
			this.label1.Name = "label1";
			this.label1.Text = "Create your master password";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 40);
			this.label2.Size = new System.Drawing.Size(208, 14);
			this.label2.Name = "label2";
			this.label2.Text = "New Password";
			// 
			// txtNewPwd
			// 
			this.txtNewPwd.Location = new System.Drawing.Point(16, 56);
			this.txtNewPwd.Size = new System.Drawing.Size(208, 20);
			this.txtNewPwd.Name = "txtNewPwd";
			this.txtNewPwd.Text = "";
			this.txtNewPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNewPwd.PasswordChar = '*';
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 88);
			this.label3.Size = new System.Drawing.Size(208, 14);
			this.label3.Name = "label3";
			this.label3.Text = "Confirm Password";
			// 
			// txtComfirm
			// 
			this.txtComfirm.Location = new System.Drawing.Point(16, 104);
			this.txtComfirm.Size = new System.Drawing.Size(208, 20);
			this.txtComfirm.Name = "txtComfirm";
			this.txtComfirm.Text = "";
			this.txtComfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtComfirm.PasswordChar = '*';
			// 
			// butCreatePwd
			// 
			this.butCreatePwd.Location = new System.Drawing.Point(16, 136);
			this.butCreatePwd.Size = new System.Drawing.Size(208, 24);
			this.butCreatePwd.Name = "butCreatePwd";
			this.butCreatePwd.Text = "Create Password";
			this.butCreatePwd.Click += new System.EventHandler(this.butCreatePwd_Click);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(112, 176);
			this.label4.Size = new System.Drawing.Size(208, 14);
			this.label4.Name = "label4";
			this.label4.Text = "Enter your password";
			// 
			// txtPassWord
			// 
			this.txtPassWord.Location = new System.Drawing.Point(112, 200);
			this.txtPassWord.Size = new System.Drawing.Size(208, 20);
			this.txtPassWord.Name = "txtPassWord";
			this.txtPassWord.Text = "";
			this.txtPassWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPassWord.PasswordChar = '*';
			// 
			// butLogin
			// 
			this.butLogin.Location = new System.Drawing.Point(112, 232);
			this.butLogin.Size = new System.Drawing.Size(208, 24);
			this.butLogin.Name = "butLogin";
			this.butLogin.Text = "Login";
			this.butLogin.Click += new System.EventHandler(this.butLogin_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6 });
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Size = new System.Drawing.Size(432, 488);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabControl2, this.label5, this.butSeeNotes });
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Search";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1 });
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "Add";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel6 });
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Text = "Update";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.AddRange(new System.Windows.Forms.Control[] { this.label19, this.label13, this.cboDeleteCat, this.label14, this.cboDeleteApp, this.butDeleteCategory });
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Text = "Delete";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.AddRange(new System.Windows.Forms.Control[] { this.label30, this.lstCatNames, this.txtNewCat, this.butAddCat, this.butUpdateCat, this.butDeleteCat, this.panelNewCat });
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Text = "Categories";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.AddRange(new System.Windows.Forms.Control[] { this.label39, this.label16, this.txtBoxOnPC, this.butSearchPC, this.label17, this.txtBoxOnDevice, this.butSearchPDA, this.butTransfer2PDA, this.butTransferFrmPDA });
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Text = "Transfer";
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabPage8, this.tabPage9 });
			this.tabControl2.Location = new System.Drawing.Point(8, 8);
			this.tabControl2.Size = new System.Drawing.Size(408, 384);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.AddRange(new System.Windows.Forms.Control[] { this.label6, this.cboSearchCat, this.label7, this.cboSearchApp, this.lblSearchUI, this.txtSearchUI, this.lblSearchPwd, this.txtSearchPwd, this.lblSearchF1, this.txtSearchF1, this.lblSearchF2, this.txtSearchF2, this.lblSearchF3, this.txtSearchF3 });
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Text = "Search";
			this.tabPage8.AutoScroll = true;
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtboxAdvSearch, this.butAdvSearch, this.listAdvanSearch });
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Text = "Advanced Search";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 8);
			this.label6.Size = new System.Drawing.Size(352, 14);
			this.label6.Name = "label6";
			this.label6.Text = "Category";
			// 
			// cboSearchCat
			// 
			this.cboSearchCat.Location = new System.Drawing.Point(16, 24);
			this.cboSearchCat.Size = new System.Drawing.Size(352, 21);
			this.cboSearchCat.Name = "cboSearchCat";
			this.cboSearchCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSearchCat.SelectedIndexChanged += new System.EventHandler(this.cboSearchCat_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 48);
			this.label7.Size = new System.Drawing.Size(352, 14);
			this.label7.Name = "label7";
			this.label7.Text = "Application";
			// 
			// cboSearchApp
			// 
			this.cboSearchApp.Location = new System.Drawing.Point(16, 64);
			this.cboSearchApp.Size = new System.Drawing.Size(352, 21);
			this.cboSearchApp.Name = "cboSearchApp";
			this.cboSearchApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSearchApp.Items.AddRange(new object[] { " Select Application..." });
			this.cboSearchApp.SelectedIndexChanged += new System.EventHandler(this.cboSearchApp_SelectedIndexChanged);
			// 
			// lblSearchUI
			// 
			this.lblSearchUI.Location = new System.Drawing.Point(16, 88);
			this.lblSearchUI.Size = new System.Drawing.Size(304, 14);
			this.lblSearchUI.Name = "lblSearchUI";
			this.lblSearchUI.Text = "User Id";
			// 
			// txtSearchUI
			// 
			this.txtSearchUI.Location = new System.Drawing.Point(16, 104);
			this.txtSearchUI.Size = new System.Drawing.Size(352, 20);
			this.txtSearchUI.Name = "txtSearchUI";
			this.txtSearchUI.Text = "";
			this.txtSearchUI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblSearchPwd
			// 
			this.lblSearchPwd.Location = new System.Drawing.Point(16, 128);
			this.lblSearchPwd.Size = new System.Drawing.Size(304, 14);
			this.lblSearchPwd.Name = "lblSearchPwd";
			this.lblSearchPwd.Text = "Password";
			// 
			// txtSearchPwd
			// 
			this.txtSearchPwd.Location = new System.Drawing.Point(16, 144);
			this.txtSearchPwd.Size = new System.Drawing.Size(352, 20);
			this.txtSearchPwd.Name = "txtSearchPwd";
			this.txtSearchPwd.Text = "";
			this.txtSearchPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblSearchF1
			// 
			this.lblSearchF1.Location = new System.Drawing.Point(16, 168);
			this.lblSearchF1.Size = new System.Drawing.Size(304, 14);
			this.lblSearchF1.Name = "lblSearchF1";
			this.lblSearchF1.Text = "Field 1";
			// 
			// txtSearchF1
			// 
			this.txtSearchF1.Location = new System.Drawing.Point(16, 184);
			this.txtSearchF1.Size = new System.Drawing.Size(352, 20);
			this.txtSearchF1.Name = "txtSearchF1";
			this.txtSearchF1.Text = "";
			this.txtSearchF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblSearchF2
			// 
			this.lblSearchF2.Location = new System.Drawing.Point(16, 208);
			this.lblSearchF2.Size = new System.Drawing.Size(304, 14);
			this.lblSearchF2.Name = "lblSearchF2";
			this.lblSearchF2.Text = "Field 2";
			// 
			// txtSearchF2
			// 
			this.txtSearchF2.Location = new System.Drawing.Point(16, 224);
			this.txtSearchF2.Size = new System.Drawing.Size(352, 20);
			this.txtSearchF2.Name = "txtSearchF2";
			this.txtSearchF2.Text = "";
			this.txtSearchF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblSearchF3
			// 
			this.lblSearchF3.Location = new System.Drawing.Point(16, 248);
			this.lblSearchF3.Size = new System.Drawing.Size(304, 14);
			this.lblSearchF3.Name = "lblSearchF3";
			this.lblSearchF3.Text = "Field 3";
			// 
			// txtSearchF3
			// 
			this.txtSearchF3.Location = new System.Drawing.Point(16, 264);
			this.txtSearchF3.Size = new System.Drawing.Size(352, 20);
			this.txtSearchF3.Name = "txtSearchF3";
			this.txtSearchF3.Text = "";
			this.txtSearchF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// txtboxAdvSearch
			// 
			this.txtboxAdvSearch.Location = new System.Drawing.Point(16, 16);
			this.txtboxAdvSearch.Size = new System.Drawing.Size(264, 20);
			this.txtboxAdvSearch.Name = "txtboxAdvSearch";
			this.txtboxAdvSearch.Text = "";
			this.txtboxAdvSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// butAdvSearch
			// 
			this.butAdvSearch.Location = new System.Drawing.Point(288, 14);
			this.butAdvSearch.Size = new System.Drawing.Size(80, 24);
			this.butAdvSearch.Name = "butAdvSearch";
			this.butAdvSearch.Text = "Search";
			this.butAdvSearch.Click += new System.EventHandler(this.butAdvSearch_Click);
			// 
			// listAdvanSearch
			// 
			this.listAdvanSearch.Location = new System.Drawing.Point(16, 48);
			this.listAdvanSearch.Size = new System.Drawing.Size(352, 288);
			this.listAdvanSearch.Name = "listAdvanSearch";
			this.listAdvanSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listAdvanSearch.SelectedIndexChanged += new System.EventHandler(this.listAdvanSearch_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 400);
			this.label5.Size = new System.Drawing.Size(304, 48);
			this.label5.Name = "label5";
			this.label5.Text = "";
			// 
			// butSeeNotes
			// 
			this.butSeeNotes.Location = new System.Drawing.Point(320, 400);
			this.butSeeNotes.Size = new System.Drawing.Size(96, 24);
			this.butSeeNotes.Name = "butSeeNotes";
			this.butSeeNotes.Text = "See Notes";
			this.butSeeNotes.Click += new System.EventHandler(this.butSeeNotes_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAdd, this.label8, this.cboAddCat, this.label9, this.txtAddNewAppNm, this.pictureBox1, this.lblAddUI, this.txtAddUserId, this.pictureBox2, this.lblAddPwd, this.txtAddPwd, this.pictureBox3, this.lblAddF1, this.txtAddF1, this.pictureBox4, this.lblAddF2, this.txtAddF2, this.pictureBox5, this.lblAddF3, this.txtAddF3, this.butAddMoreFields, this.butCreateNote, this.butAddNew });
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Size = new System.Drawing.Size(424, 462);
			this.panel1.Name = "panel1";
			this.panel1.AutoScroll = true;
			// 
			// lblAdd
			// 
			this.lblAdd.Location = new System.Drawing.Point(24, 8);
			this.lblAdd.Size = new System.Drawing.Size(344, 32);
			this.lblAdd.Name = "lblAdd";
			this.lblAdd.Text = "";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 80);
			this.label8.Size = new System.Drawing.Size(344, 14);
			this.label8.Name = "label8";
			this.label8.Text = "Category";
			// 
			// cboAddCat
			// 
			this.cboAddCat.Location = new System.Drawing.Point(24, 96);
			this.cboAddCat.Size = new System.Drawing.Size(344, 21);
			this.cboAddCat.Name = "cboAddCat";
			this.cboAddCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 120);
			this.label9.Size = new System.Drawing.Size(344, 14);
			this.label9.Name = "label9";
			this.label9.Text = "Application Name";
			// 
			// txtAddNewAppNm
			// 
			this.txtAddNewAppNm.Location = new System.Drawing.Point(24, 136);
			this.txtAddNewAppNm.Size = new System.Drawing.Size(344, 20);
			this.txtAddNewAppNm.Name = "txtAddNewAppNm";
			this.txtAddNewAppNm.Text = "";
			this.txtAddNewAppNm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(24, 162);
			this.pictureBox1.Size = new System.Drawing.Size(10, 11);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			// 
			// lblAddUI
			// 
			this.lblAddUI.Location = new System.Drawing.Point(40, 160);
			this.lblAddUI.Size = new System.Drawing.Size(304, 14);
			this.lblAddUI.Name = "lblAddUI";
			this.lblAddUI.Text = "User Id";
			this.lblAddUI.Click += new System.EventHandler(this.lblAddUI_Click);
			// 
			// txtAddUserId
			// 
			this.txtAddUserId.Location = new System.Drawing.Point(24, 176);
			this.txtAddUserId.Size = new System.Drawing.Size(344, 20);
			this.txtAddUserId.Name = "txtAddUserId";
			this.txtAddUserId.Text = "";
			this.txtAddUserId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(24, 202);
			this.pictureBox2.Size = new System.Drawing.Size(10, 11);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.MouseHover += new System.EventHandler(this.pictureBox2_MouseHover);
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			// 
			// lblAddPwd
			// 
			this.lblAddPwd.Location = new System.Drawing.Point(40, 200);
			this.lblAddPwd.Size = new System.Drawing.Size(304, 14);
			this.lblAddPwd.Name = "lblAddPwd";
			this.lblAddPwd.Text = "Password";
			this.lblAddPwd.Click += new System.EventHandler(this.lblAddPwd_Click);
			// 
			// txtAddPwd
			// 
			this.txtAddPwd.Location = new System.Drawing.Point(24, 216);
			this.txtAddPwd.Size = new System.Drawing.Size(344, 20);
			this.txtAddPwd.Name = "txtAddPwd";
			this.txtAddPwd.Text = "";
			this.txtAddPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(24, 242);
			this.pictureBox3.Size = new System.Drawing.Size(10, 11);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.MouseHover += new System.EventHandler(this.pictureBox3_MouseHover);
			this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
			// 
			// lblAddF1
			// 
			this.lblAddF1.Location = new System.Drawing.Point(40, 240);
			this.lblAddF1.Size = new System.Drawing.Size(304, 14);
			this.lblAddF1.Name = "lblAddF1";
			this.lblAddF1.Text = "Field 1";
			this.lblAddF1.Click += new System.EventHandler(this.lblAddF1_Click);
			// 
			// txtAddF1
			// 
			this.txtAddF1.Location = new System.Drawing.Point(24, 256);
			this.txtAddF1.Size = new System.Drawing.Size(344, 20);
			this.txtAddF1.Name = "txtAddF1";
			this.txtAddF1.Text = "";
			this.txtAddF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Location = new System.Drawing.Point(24, 282);
			this.pictureBox4.Size = new System.Drawing.Size(10, 11);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.MouseHover += new System.EventHandler(this.pictureBox4_MouseHover);
			this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureBox4_MouseLeave);
			// 
			// lblAddF2
			// 
			this.lblAddF2.Location = new System.Drawing.Point(40, 280);
			this.lblAddF2.Size = new System.Drawing.Size(304, 14);
			this.lblAddF2.Name = "lblAddF2";
			this.lblAddF2.Text = "Field 2";
			this.lblAddF2.Click += new System.EventHandler(this.lblAddF2_Click);
			// 
			// txtAddF2
			// 
			this.txtAddF2.Location = new System.Drawing.Point(24, 296);
			this.txtAddF2.Size = new System.Drawing.Size(344, 20);
			this.txtAddF2.Name = "txtAddF2";
			this.txtAddF2.Text = "";
			this.txtAddF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Location = new System.Drawing.Point(24, 322);
			this.pictureBox5.Size = new System.Drawing.Size(10, 11);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
			this.pictureBox5.MouseHover += new System.EventHandler(this.pictureBox5_MouseHover);
			this.pictureBox5.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
			// 
			// lblAddF3
			// 
			this.lblAddF3.Location = new System.Drawing.Point(40, 320);
			this.lblAddF3.Size = new System.Drawing.Size(304, 14);
			this.lblAddF3.Name = "lblAddF3";
			this.lblAddF3.Text = "Field 3";
			this.lblAddF3.Click += new System.EventHandler(this.lblAddF3_Click);
			// 
			// txtAddF3
			// 
			this.txtAddF3.Location = new System.Drawing.Point(24, 336);
			this.txtAddF3.Size = new System.Drawing.Size(344, 20);
			this.txtAddF3.Name = "txtAddF3";
			this.txtAddF3.Text = "";
			this.txtAddF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// butAddMoreFields
			// 
			this.butAddMoreFields.Location = new System.Drawing.Point(24, 376);
			this.butAddMoreFields.Size = new System.Drawing.Size(112, 24);
			this.butAddMoreFields.Name = "butAddMoreFields";
			this.butAddMoreFields.Text = "Add More Fields";
			this.butAddMoreFields.Click += new System.EventHandler(this.butAddMoreFields_Click);
			this.butAddMoreFields.MouseHover += new System.EventHandler(this.butAddMoreFields_MouseHover);
			this.butAddMoreFields.MouseLeave += new System.EventHandler(this.butAddMoreFields_MouseLeave);
			// 
			// butCreateNote
			// 
			this.butCreateNote.Location = new System.Drawing.Point(144, 44);
			this.butCreateNote.Size = new System.Drawing.Size(104, 24);
			this.butCreateNote.Name = "butCreateNote";
			this.butCreateNote.Text = "Notes";
			this.butCreateNote.Click += new System.EventHandler(this.butCreateNote_Click);
			this.butCreateNote.MouseHover += new System.EventHandler(this.butCreateNote_MouseHover);
			this.butCreateNote.MouseLeave += new System.EventHandler(this.butCreateNote_MouseLeave);
			// 
			// butAddNew
			// 
			this.butAddNew.Location = new System.Drawing.Point(256, 44);
			this.butAddNew.Size = new System.Drawing.Size(112, 24);
			this.butAddNew.Name = "butAddNew";
			this.butAddNew.Text = "Add Entry";
			this.butAddNew.Click += new System.EventHandler(this.butAddNew_Click);
			// 
			// panel6
			// 
			this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] { this.label29, this.label10, this.cboUpdateCat, this.label11, this.cboUpdateApp, this.txtOrgAppName, this.label12, this.txtUpdateNewApp, this.pictureBox10, this.lblUpdateId, this.txtUpdateUI, this.lblUpdatePwd, this.txtUpdatePwd, this.lblUpdateF1, this.txtUpdateF1, this.lblUpdateF2, this.txtUpdateF2, this.butAddMoreFields_U, this.button3, this.butUpdate });
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Size = new System.Drawing.Size(424, 462);
			this.panel6.Name = "panel6";
			this.panel6.AutoScroll = true;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(24, 8);
			this.label29.Size = new System.Drawing.Size(344, 32);
			this.label29.Name = "label29";
			this.label29.Text = "";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(24, 80);
			this.label10.Size = new System.Drawing.Size(344, 14);
			this.label10.Name = "label10";
			this.label10.Text = "Category";
			// 
			// cboUpdateCat
			// 
			this.cboUpdateCat.Location = new System.Drawing.Point(24, 96);
			this.cboUpdateCat.Size = new System.Drawing.Size(344, 21);
			this.cboUpdateCat.Name = "cboUpdateCat";
			this.cboUpdateCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUpdateCat.SelectedIndexChanged += new System.EventHandler(this.cboUpdateCat_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 120);
			this.label11.Size = new System.Drawing.Size(344, 14);
			this.label11.Name = "label11";
			this.label11.Text = "Application";
			// 
			// cboUpdateApp
			// 
			this.cboUpdateApp.Location = new System.Drawing.Point(24, 136);
			this.cboUpdateApp.Size = new System.Drawing.Size(344, 21);
			this.cboUpdateApp.Name = "cboUpdateApp";
			this.cboUpdateApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUpdateApp.Items.AddRange(new object[] { " Select Application..." });
			this.cboUpdateApp.SelectedIndexChanged += new System.EventHandler(this.cboUpdateApp_SelectedIndexChanged);
			// 
			// txtOrgAppName
			// 
			this.txtOrgAppName.Location = new System.Drawing.Point(24, 136);
			this.txtOrgAppName.Size = new System.Drawing.Size(344, 20);
			this.txtOrgAppName.Name = "txtOrgAppName";
			this.txtOrgAppName.Text = "";
			this.txtOrgAppName.Visible = false;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(24, 160);
			this.label12.Size = new System.Drawing.Size(344, 14);
			this.label12.Name = "label12";
			this.label12.Text = "Application Name";
			// 
			// txtUpdateNewApp
			// 
			this.txtUpdateNewApp.Location = new System.Drawing.Point(24, 176);
			this.txtUpdateNewApp.Size = new System.Drawing.Size(344, 20);
			this.txtUpdateNewApp.Name = "txtUpdateNewApp";
			this.txtUpdateNewApp.Text = "";
			this.txtUpdateNewApp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// pictureBox10
			// 
			this.pictureBox10.Location = new System.Drawing.Point(24, 202);
			this.pictureBox10.Size = new System.Drawing.Size(10, 11);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.MouseHover += new System.EventHandler(this.pictureBox10_MouseHover);
			this.pictureBox10.MouseLeave += new System.EventHandler(this.pictureBox10_MouseLeave);
			// 
			// lblUpdateId
			// 
			this.lblUpdateId.Location = new System.Drawing.Point(40, 200);
			this.lblUpdateId.Size = new System.Drawing.Size(304, 14);
			this.lblUpdateId.Name = "lblUpdateId";
			this.lblUpdateId.Text = "User Id";
			this.lblUpdateId.Click += new System.EventHandler(this.lblUpdateId_Click);
			// 
			// txtUpdateUI
			// 
			this.txtUpdateUI.Location = new System.Drawing.Point(24, 216);
			this.txtUpdateUI.Size = new System.Drawing.Size(344, 20);
			this.txtUpdateUI.Name = "txtUpdateUI";
			this.txtUpdateUI.Text = "";
			this.txtUpdateUI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblUpdatePwd
			// 
			this.lblUpdatePwd.Location = new System.Drawing.Point(40, 240);
			this.lblUpdatePwd.Size = new System.Drawing.Size(304, 14);
			this.lblUpdatePwd.Name = "lblUpdatePwd";
			this.lblUpdatePwd.Text = "Password";
			this.lblUpdatePwd.Click += new System.EventHandler(this.lblUpdatePwd_Click);
			// 
			// txtUpdatePwd
			// 
			this.txtUpdatePwd.Location = new System.Drawing.Point(24, 256);
			this.txtUpdatePwd.Size = new System.Drawing.Size(344, 20);
			this.txtUpdatePwd.Name = "txtUpdatePwd";
			this.txtUpdatePwd.Text = "";
			this.txtUpdatePwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblUpdateF1
			// 
			this.lblUpdateF1.Location = new System.Drawing.Point(40, 280);
			this.lblUpdateF1.Size = new System.Drawing.Size(304, 14);
			this.lblUpdateF1.Name = "lblUpdateF1";
			this.lblUpdateF1.Text = "Field 1";
			this.lblUpdateF1.Click += new System.EventHandler(this.lblUpdateF1_Click);
			// 
			// txtUpdateF1
			// 
			this.txtUpdateF1.Location = new System.Drawing.Point(24, 296);
			this.txtUpdateF1.Size = new System.Drawing.Size(344, 20);
			this.txtUpdateF1.Name = "txtUpdateF1";
			this.txtUpdateF1.Text = "";
			this.txtUpdateF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblUpdateF2
			// 
			this.lblUpdateF2.Location = new System.Drawing.Point(40, 320);
			this.lblUpdateF2.Size = new System.Drawing.Size(304, 14);
			this.lblUpdateF2.Name = "lblUpdateF2";
			this.lblUpdateF2.Text = "Field 2";
			this.lblUpdateF2.Click += new System.EventHandler(this.lblUpdateF2_Click);
			// 
			// txtUpdateF2
			// 
			this.txtUpdateF2.Location = new System.Drawing.Point(24, 336);
			this.txtUpdateF2.Size = new System.Drawing.Size(344, 20);
			this.txtUpdateF2.Name = "txtUpdateF2";
			this.txtUpdateF2.Text = "";
			this.txtUpdateF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// butAddMoreFields_U
			// 
			this.butAddMoreFields_U.Location = new System.Drawing.Point(24, 376);
			this.butAddMoreFields_U.Size = new System.Drawing.Size(112, 24);
			this.butAddMoreFields_U.Name = "butAddMoreFields_U";
			this.butAddMoreFields_U.Text = "Add More Fields";
			this.butAddMoreFields_U.Click += new System.EventHandler(this.butAddMoreFields_U_Click);
			this.butAddMoreFields_U.MouseHover += new System.EventHandler(this.butAddMoreFields_U_MouseHover);
			this.butAddMoreFields_U.MouseLeave += new System.EventHandler(this.butAddMoreFields_U_MouseLeave);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(144, 44);
			this.button3.Size = new System.Drawing.Size(104, 24);
			this.button3.Name = "button3";
			this.button3.Text = "Notes";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			this.button3.MouseHover += new System.EventHandler(this.button3_MouseHover);
			this.button3.MouseLeave += new System.EventHandler(this.button3_MouseLeave);
			// 
			// butUpdate
			// 
			this.butUpdate.Location = new System.Drawing.Point(256, 44);
			this.butUpdate.Size = new System.Drawing.Size(112, 24);
			this.butUpdate.Name = "butUpdate";
			this.butUpdate.Text = "Update Entry";
			this.butUpdate.Click += new System.EventHandler(this.butUpdate_Click);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(24, 8);
			this.label19.Size = new System.Drawing.Size(344, 32);
			this.label19.Name = "label19";
			this.label19.Text = "";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(24, 48);
			this.label13.Size = new System.Drawing.Size(344, 14);
			this.label13.Name = "label13";
			this.label13.Text = "Category";
			// 
			// cboDeleteCat
			// 
			this.cboDeleteCat.Location = new System.Drawing.Point(24, 64);
			this.cboDeleteCat.Size = new System.Drawing.Size(344, 21);
			this.cboDeleteCat.Name = "cboDeleteCat";
			this.cboDeleteCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDeleteCat.SelectedIndexChanged += new System.EventHandler(this.cboDeleteCat_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(24, 88);
			this.label14.Size = new System.Drawing.Size(344, 14);
			this.label14.Name = "label14";
			this.label14.Text = "Application";
			// 
			// cboDeleteApp
			// 
			this.cboDeleteApp.Location = new System.Drawing.Point(24, 104);
			this.cboDeleteApp.Size = new System.Drawing.Size(344, 21);
			this.cboDeleteApp.Name = "cboDeleteApp";
			this.cboDeleteApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDeleteApp.Items.AddRange(new object[] { " Select Application..." });
			// 
			// butDeleteCategory
			// 
			this.butDeleteCategory.Location = new System.Drawing.Point(256, 144);
			this.butDeleteCategory.Size = new System.Drawing.Size(112, 24);
			this.butDeleteCategory.Name = "butDeleteCategory";
			this.butDeleteCategory.Text = "Delete Entry";
			this.butDeleteCategory.Click += new System.EventHandler(this.butDeleteCategory_Click);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(24, 8);
			this.label30.Size = new System.Drawing.Size(344, 32);
			this.label30.Name = "label30";
			this.label30.Text = "";
			// 
			// lstCatNames
			// 
			this.lstCatNames.Location = new System.Drawing.Point(24, 48);
			this.lstCatNames.Size = new System.Drawing.Size(344, 238);
			this.lstCatNames.Name = "lstCatNames";
			this.lstCatNames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstCatNames.Sorted = true;
			this.lstCatNames.SelectedIndexChanged += new System.EventHandler(this.lstCatNames_SelectedIndexChanged);
			// 
			// txtNewCat
			// 
			this.txtNewCat.Location = new System.Drawing.Point(24, 296);
			this.txtNewCat.Size = new System.Drawing.Size(344, 20);
			this.txtNewCat.Name = "txtNewCat";
			this.txtNewCat.Text = "";
			this.txtNewCat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// butAddCat
			// 
			this.butAddCat.Location = new System.Drawing.Point(24, 328);
			this.butAddCat.Size = new System.Drawing.Size(104, 24);
			this.butAddCat.Name = "butAddCat";
			this.butAddCat.Text = "New";
			this.butAddCat.Click += new System.EventHandler(this.butAddCat_Click);
			// 
			// butUpdateCat
			// 
			this.butUpdateCat.Location = new System.Drawing.Point(144, 328);
			this.butUpdateCat.Size = new System.Drawing.Size(104, 24);
			this.butUpdateCat.Name = "butUpdateCat";
			this.butUpdateCat.Text = "Rename";
			this.butUpdateCat.Click += new System.EventHandler(this.butUpdateCat_Click);
			// 
			// butDeleteCat
			// 
			this.butDeleteCat.Location = new System.Drawing.Point(264, 328);
			this.butDeleteCat.Size = new System.Drawing.Size(104, 24);
			this.butDeleteCat.Name = "butDeleteCat";
			this.butDeleteCat.Text = "Delete";
			this.butDeleteCat.Click += new System.EventHandler(this.butDeleteCat_Click);
			// 
			// panelNewCat
			// 
			this.panelNewCat.Controls.AddRange(new System.Windows.Forms.Control[] { this.label15, this.butAddC });
			this.panelNewCat.Location = new System.Drawing.Point(24, 360);
			this.panelNewCat.Size = new System.Drawing.Size(344, 40);
			this.panelNewCat.Name = "panelNewCat";
			this.panelNewCat.Visible = false;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(0, 12);
			this.label15.Size = new System.Drawing.Size(232, 14);
			this.label15.Name = "label15";
			this.label15.Text = "Type the new name above, then:";
			// 
			// butAddC
			// 
			this.butAddC.Location = new System.Drawing.Point(240, 8);
			this.butAddC.Size = new System.Drawing.Size(104, 24);
			this.butAddC.Name = "butAddC";
			this.butAddC.Text = "Add Category";
			this.butAddC.Click += new System.EventHandler(this.butAddC_Click);
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(24, 8);
			this.label39.Size = new System.Drawing.Size(344, 48);
			this.label39.Name = "label39";
			this.label39.Text = "";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(24, 64);
			this.label16.Size = new System.Drawing.Size(344, 14);
			this.label16.Name = "label16";
			this.label16.Text = "Data file on this PC";
			// 
			// txtBoxOnPC
			// 
			this.txtBoxOnPC.Location = new System.Drawing.Point(24, 80);
			this.txtBoxOnPC.Size = new System.Drawing.Size(304, 20);
			this.txtBoxOnPC.Name = "txtBoxOnPC";
			this.txtBoxOnPC.Text = "";
			this.txtBoxOnPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// butSearchPC
			// 
			this.butSearchPC.Location = new System.Drawing.Point(336, 78);
			this.butSearchPC.Size = new System.Drawing.Size(32, 24);
			this.butSearchPC.Name = "butSearchPC";
			this.butSearchPC.Text = "...";
			this.butSearchPC.Click += new System.EventHandler(this.butSearchPC_Click);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(24, 112);
			this.label17.Size = new System.Drawing.Size(344, 14);
			this.label17.Name = "label17";
			this.label17.Text = "Data file on the PDA";
			// 
			// txtBoxOnDevice
			// 
			this.txtBoxOnDevice.Location = new System.Drawing.Point(24, 128);
			this.txtBoxOnDevice.Size = new System.Drawing.Size(304, 20);
			this.txtBoxOnDevice.Name = "txtBoxOnDevice";
			this.txtBoxOnDevice.Text = "";
			this.txtBoxOnDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// butSearchPDA
			// 
			this.butSearchPDA.Location = new System.Drawing.Point(336, 126);
			this.butSearchPDA.Size = new System.Drawing.Size(32, 24);
			this.butSearchPDA.Name = "butSearchPDA";
			this.butSearchPDA.Text = "...";
			this.butSearchPDA.Click += new System.EventHandler(this.butSearchPDA_Click);
			// 
			// butTransfer2PDA
			// 
			this.butTransfer2PDA.Location = new System.Drawing.Point(24, 168);
			this.butTransfer2PDA.Size = new System.Drawing.Size(168, 24);
			this.butTransfer2PDA.Name = "butTransfer2PDA";
			this.butTransfer2PDA.Text = "Transfer to PDA";
			this.butTransfer2PDA.Click += new System.EventHandler(this.butTransfer2PDA_Click);
			// 
			// butTransferFrmPDA
			// 
			this.butTransferFrmPDA.Location = new System.Drawing.Point(200, 168);
			this.butTransferFrmPDA.Size = new System.Drawing.Size(168, 24);
			this.butTransferFrmPDA.Name = "butTransferFrmPDA";
			this.butTransferFrmPDA.Text = "Transfer from PDA";
			this.butTransferFrmPDA.Click += new System.EventHandler(this.butTransferFrmPDA_Click);
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenu = this.contextMenu1;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "BRITEVIA";
			this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
			// 
			// systemTimer
			// 
			this.systemTimer.Tick += new System.EventHandler(this.systemTimer_Tick);
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(432, 488);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panelLogin, this.tabControl1 });
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BRITEVIA";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Closed += new System.EventHandler(this.Form1_Closed);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.panelNewCat.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabPage9.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.panelNewPwd.ResumeLayout(false);
			this.panelLogin.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
