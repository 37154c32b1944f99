/*
 * Exercises behaviour that spans the whole window: the preferences dialog, the idle lock,
 * minimizing to the tray, the trial date, the edit menu and the splash window. Settings are held
 * in Utils static state and in the data file, so the tests read them back through Utils and by
 * starting further Form1 windows. Private members such as the timer and the tray icon are reached
 * by reflection, and their events are raised directly. The trial test edits the date in the data
 * file and then checks that the next start ends with the matching message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace BRITEVIA.Tests
{
	public class SystemTests
	{
		static T Field<T>(object o, string name)
		{
			// A wrong name makes GetField return null, and the call then throws
			// NullReferenceException.
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		static void AssertLocked(Form1 f, bool locked)
		{
			// Locked means the login panel shows and the four main menus are disabled; the
			// new-password panel is never expected, since a password already exists.
			Assert.Equal(locked, Ui.Get<Panel>(f, "panelLogin").Visible);
			Assert.False(Ui.Get<Panel>(f, "panelNewPwd").Visible);
			foreach (string menu in new[] { "menuItem1", "menuItem2", "menuItem3", "menuItem9" })
			{
				Assert.Equal(!locked, Ui.Menu(f, menu).Enabled);
			}
		}

		static Action<Form> Prefs(bool askAtStart, string newPwd, string confirm, bool idleLock, int minutes, bool tray)
		{
			// Returns an action that fills every preference control on the dialog and presses OK,
			// so one call sets a whole preference state.
			return dlg =>
			{
				Ui.Get<CheckBox>(dlg, "chkSysPwd").Checked = askAtStart;
				Ui.Get<TextBox>(dlg, "txtNewPwd").Text = newPwd;
				Ui.Get<TextBox>(dlg, "txtComfirm").Text = confirm;
				Ui.Get<CheckBox>(dlg, "chkTimer").Checked = idleLock;
				Ui.Get<NumericUpDown>(dlg, "numTime").Value = minutes;
				Ui.Get<CheckBox>(dlg, "chkMinimize").Checked = tray;
				Ui.Get<Button>(dlg, "butPrefOK").PerformClick();
			};
		}

		[Fact]
		public void PreferencesShowAndSaveTheStoredValues()
		{
			Form1 f = Ui.LoggedIn();
			MenuItem prefs = Ui.Menu(f, "mnuSysPref");
			Ui.Answering(prefs.PerformClick, dlg =>
			{
				// The starting values are ask at start, idle lock on, five minutes and no tray.
				Assert.True(Ui.Get<CheckBox>(dlg, "chkSysPwd").Checked);
				Assert.True(Ui.Get<CheckBox>(dlg, "chkTimer").Checked);
				Assert.Equal(5, Ui.Get<NumericUpDown>(dlg, "numTime").Value);
				Assert.False(Ui.Get<CheckBox>(dlg, "chkMinimize").Checked);
				// A mismatched new password is refused, and the dialog stays open for another try.
				Assert.Contains("did not match", Ui.Answering(() => Prefs(true, "newpw", "other", true, 5, false)(dlg)).Single());
				Assert.True(dlg.Visible);
				Prefs(true, "newpw", "newpw", false, 7, true)(dlg);
			});
			// Utils keeps the timeout in milliseconds, so 7 minutes become 7 × 60000 = 420000.
			Assert.False(Utils.getIsTimingOut());
			Assert.Equal(7 * 60000, Utils.getTimeoutTime());
			Assert.True(Utils.getRegMinSet());
			f.Close();

			Form1 second = Ui.Start();
			// The timeout must still be seven minutes after a new start.
			Assert.Equal(7 * 60000, Utils.getTimeoutTime());
			Ui.Get<TextBox>(second, "txtPassWord").Text = "newpw";
			Assert.Empty(Ui.Answering(Ui.Get<Button>(second, "butLogin").PerformClick));
			AssertLocked(second, false);
			// Turning off the start password with both new-password boxes empty must leave the
			// stored password unchanged, which the third start confirms.
			Ui.Answering(Ui.Menu(second, "mnuSysPref").PerformClick, Prefs(false, "", "", true, 5, false));
			second.Close();

			Form1 third = Ui.Start();
			// With the start password off, the window opens unlocked.
			AssertLocked(third, false);
			string toggle = "";
			Assert.Equal("newpw", new clsParseXML().LoadSysPwd(ref toggle));
			third.Close();
		}

		[Fact]
		public void IdleTimerLocksAfterTheStoredMinutes()
		{
			Form1 f = Ui.LoggedIn();
			Timer timer = Field<Timer>(f, "systemTimer");
			// The argument is in minutes, as the interval check below shows.
			Utils.setTimeoutTime(7);
			Ui.Tab(f, 0);
			Ui.Pick(Ui.Get<ComboBox>(f, "cboSearchCat"), "Bank");
			// Using the window starts the idle timer with the stored interval.
			Assert.True(timer.Enabled);
			Assert.Equal(7 * 60000, timer.Interval);

			// A tick locks the window and stops the timer, and logging in again unlocks it.
			Ui.Raise(timer, "OnTick");
			AssertLocked(f, true);
			Assert.False(timer.Enabled);
			Ui.Get<TextBox>(f, "txtPassWord").Text = "secret";
			Ui.Get<Button>(f, "butLogin").PerformClick();
			AssertLocked(f, false);

			// With idle locking turned off, a tick leaves the window unlocked.
			Utils.setIsTimingOut(false);
			Ui.Raise(timer, "OnTick");
			AssertLocked(f, false);
			f.Close();
		}

		[Fact]
		public void MinimizingToTheTrayLocksAndRestoreOrExitFollow()
		{
			Form1 f = Ui.LoggedIn();
			NotifyIcon tray = Field<NotifyIcon>(f, "notifyIcon");
			Utils.setMinimized(true);
			Ui.Get<TextBox>(f, "txtPassWord").Text = "typed";
			// With the tray setting on, a resize shows the tray icon, locks the window and clears
			// any typed password.
			Ui.Raise(f, "OnResize");
			Assert.True(tray.Visible);
			AssertLocked(f, true);
			Assert.Equal("", Ui.Get<TextBox>(f, "txtPassWord").Text);

			f.Hide();
			// Double-clicking the icon shows the window and hides the icon, but the window stays
			// locked.
			Ui.Raise(tray, "OnDoubleClick");
			Assert.True(f.Visible);
			Assert.False(tray.Visible);
			AssertLocked(f, true);
			f.Hide();
			// The first context menu item is Restore and also shows the window.
			tray.ContextMenu.MenuItems[0].PerformClick();
			Assert.True(f.Visible);
			Assert.Equal("mnuRestore", tray.ContextMenu.MenuItems[0].Name);

			tray.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Name == "mnuExitNotify").PerformClick();
			Assert.True(f.IsDisposed);
		}

		static void SetTrialDate(string date)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Ui.DataFile);
			// The date is stored encrypted in one attribute of the first preference element,
			// written in the current culture's date format.
			doc.GetElementsByTagName(FieldNms.PREF_SUB)[0].Attributes[FieldNms.PREF_ATTR2].Value = new Encrypt().encryptA(date);
			doc.Save(Ui.DataFile);
		}

		// the messages shown while a window starts that the trial check ends; under Mono the
		// window's creation then fails on its destroyed handle
		static List<string> StartEnded(out Form1 f)
		{
			Application.DoEvents(); // takes the quit that closing the last window posted
			Form1 started = new Form1();
			// f is set before Show so the caller can check that the window was disposed even when
			// Show throws.
			f = started;
			return Ui.Answering(() =>
			{
				try { started.Show(); } catch (NullReferenceException) { }
			});
		}

		[Fact]
		public void TheTrialEndsWhenItsDateHasPassedOrCannotBeRead()
		{
			Ui.LoggedIn().Close();
			Form1 f = null;
			// A date nine days ahead lets the window start without any message.
			SetTrialDate(DateTime.Now.AddDays(9).ToString());
			Assert.Empty(Ui.Answering(() => f = Ui.Start()));
			Assert.False(f.IsDisposed);
			f.Close();

			SetTrialDate(DateTime.Now.AddDays(-1).ToString());
			Assert.Contains("your demo has expired", StartEnded(out f).Single());
			Assert.True(f.IsDisposed);

			// A date that cannot be parsed ends the trial with its own message.
			SetTrialDate("someday");
			Assert.Contains("issue with your demo date", StartEnded(out f).Single());
			Assert.True(f.IsDisposed);
		}

		[Fact]
		public void EditMenuActsOnTheActiveTextBox()
		{
			Form1 f = Ui.LoggedIn();
			Ui.Tab(f, 1);
			TextBox box = Ui.Get<TextBox>(f, "txtAddNewAppNm");
			box.Text = "MyBank";
			// The edit items act on the active control, so the box is made active first.
			f.ActiveControl = box;
			Ui.Menu(f, "mnuSelectAll").PerformClick();
			Assert.Equal("MyBank", box.SelectedText);
			Ui.Menu(f, "mnuCopy").PerformClick();
			Assert.Equal("MyBank", Clipboard.GetDataObject().GetData(DataFormats.Text));
			box.Select(0, 2);
			// Cutting the first two characters leaves Bank and puts My on the clipboard; pasting
			// with the caret at position 4 appends it.
			Ui.Menu(f, "mnuCut").PerformClick();
			Assert.Equal("Bank", box.Text);
			Assert.Equal("My", Clipboard.GetDataObject().GetData(DataFormats.Text));
			box.Select(4, 0);
			Ui.Menu(f, "mnuPaste").PerformClick();
			Assert.Equal("BankMy", box.Text);

			// With a button active, each edit item refuses with the same message.
			f.ActiveControl = Ui.Get<Button>(f, "butAddNew");
			foreach (string item in new[] { "mnuCut", "mnuCopy", "mnuPaste", "mnuSelectAll" })
			{
				Assert.Contains("You need to select a TextBox.", Ui.Answering(Ui.Menu(f, item).PerformClick).Single());
			}
			f.Close();
		}

		[Fact]
		public void SplashClosesItselfAtStartAboutKeepsItUpAndClosingTheWindowEndsAll()
		{
			Ui.Reset();
			DateTime begun = DateTime.Now;
			new splashScreen().ShowDialog();
			// The splash window closes itself within one to ten seconds.
			Assert.InRange((DateTime.Now - begun).TotalSeconds, 1, 10);

			Form1 f = Ui.LoggedIn();
			Ui.Menu(f, "mnuAbout").PerformClick();
			splashScreen about = Application.OpenForms.OfType<splashScreen>().Single();
			Assert.Contains(Utils.getVersion(), about.Controls.OfType<Label>().Single().Text);
			while ((DateTime.Now - begun).TotalSeconds < 6) Application.DoEvents();
			Assert.True(about.Visible);

			f.Close();
			// Closing the main window also disposes the About window.
			Assert.True(about.IsDisposed);
			Form1 g = Ui.Start();
			// Exit from the menu disposes the window.
			Ui.Menu(g, "mnuExit").PerformClick();
			Assert.True(g.IsDisposed);
		}
	}
}
