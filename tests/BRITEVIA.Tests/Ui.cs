using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITEVIA;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRITEVIA.Tests
{
	/// <summary>
	/// Drives the program's window as a user does: controls by Name, clicks, and the dialogs
	/// that open answered by a timer. Every test starts from no data file and no settings.
	/// </summary>
	public static class Ui
	{
		public static readonly string Dir = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
		public static readonly string DataFile = Path.Combine(Dir, FieldNms.FILE_NAME);

		public static void Reset()
		{
			Application.DoEvents(); // takes the quit that closing the last window posted
			File.Delete(DataFile);
			File.Delete(Path.Combine(Dir, "FPX1.dat"));
			Registry.CurrentUser.DeleteSubKeyTree(Utils.REG_KEY, false);
			Utils.setMinimized(false);
			Utils.setIsTimingOut(true);
			Utils.setTimeoutTime(5);
		}

		public static Form1 Start()
		{
			Form1 f = new Form1();
			f.Show();
			Application.DoEvents();
			return f;
		}

		// a first start with the master password "secret" created, then a start that logs in
		public static Form1 LoggedIn()
		{
			Reset();
			Form1 f = Start();
			Get<TextBox>(f, "txtNewPwd").Text = "secret";
			Get<TextBox>(f, "txtComfirm").Text = "secret";
			Get<Button>(f, "butCreatePwd").PerformClick();
			return f;
		}

		// an entry added on the Add tab, as a user adds it
		public static void AddEntry(Form1 f, string cat, string app, string userId)
		{
			Tab(f, 1);
			Pick(Get<ComboBox>(f, "cboAddCat"), cat);
			Get<TextBox>(f, "txtAddNewAppNm").Text = app;
			Get<TextBox>(f, "txtAddUserId").Text = userId;
			Answering(Get<Button>(f, "butAddNew").PerformClick);
		}

		// an entry with seven named values, as an import makes one
		public static void AddLongEntry(string cat, string app, string notes)
		{
			clsParseXML px = new clsParseXML();
			Encrypt en = new Encrypt();
			System.Collections.ArrayList values = new System.Collections.ArrayList();
			for (int i = 1; i <= 7; i++)
			{
				values.Add(en.encryptA("Name" + i));
				values.Add(en.encryptA("Value" + i));
			}
			px.AddNewApp(en.encryptA(app), en.encryptA(cat));
			Answering(() => px.AddNewPwd(values, en.encryptA(cat), en.encryptA(notes), en.encryptA(app)));
		}

		public static T Get<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true).Single();
		}

		public static MenuItem Menu(Form f, string name)
		{
			return Items(f.Menu.MenuItems).Single(m => m.Name == name);
		}

		static IEnumerable<MenuItem> Items(Menu.MenuItemCollection items)
		{
			foreach (MenuItem m in items)
			{
				yield return m;
				foreach (MenuItem k in Items(m.MenuItems)) yield return k;
			}
		}

		// raises an event as the control or component itself does, e.g. "OnClick"
		public static void Raise(object o, string method)
		{
			o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { EventArgs.Empty });
		}

		public static void Tab(Form f, int page)
		{
			Get<TabControl>(f, "tabControl1").SelectedIndex = page;
			Application.DoEvents();
		}

		public static void Pick(ComboBox box, string item)
		{
			box.SelectedIndex = box.Items.IndexOf(item);
		}

		// an entry chosen on the Search tab
		public static void LookUp(Form1 f, string cat, string app)
		{
			Tab(f, 0);
			Pick(Get<ComboBox>(f, "cboSearchCat"), cat);
			Pick(Get<ComboBox>(f, "cboSearchApp"), app);
		}

		/// <summary>
		/// Runs act; each dialog that opens meanwhile is handed to the next answer (then closed
		/// if still open). Returns the caption and text of each dialog, in order.
		/// </summary>
		public static List<string> Answering(Action act, params Action<Form>[] answers)
		{
			List<string> seen = new List<string>();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal && o.Visible);
				if (dlg == null) return;
				t.Stop();
				seen.Add(dlg.Text + ": " + string.Join(" ", dlg.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
					.Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(dlg))));
				if (seen.Count <= answers.Length) answers[seen.Count - 1](dlg);
				if (dlg.Visible) dlg.Close();
				t.Start();
			};
			t.Start();
			try { act(); } finally { t.Stop(); t.Dispose(); }
			return seen;
		}

		// answers a file dialog with a file name and its Save or Open button
		public static Action<Form> FileName(string path)
		{
			return dlg =>
			{
				All(dlg).Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = path;
				All(dlg).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
			};
		}

		static IEnumerable<Control> All(Control c)
		{
			foreach (Control k in c.Controls)
			{
				yield return k;
				foreach (Control d in All(k)) yield return d;
			}
		}
	}
}
