/*
 * Drives the main window through its category, field-name, export, import and device-transfer
 * features, and checks both the window's lists and what clsParseXML reads back from the stored
 * data. Controls are found by name and set, buttons are clicked, and refusals or confirmations are
 * matched by the text of the messages each click produces. Each test works on one Form1 and closes
 * it at the end. The transfer test steers RAPI through the RAPI_DEVICE_DIR environment variable:
 * RAPI.Connect throws IOException when the variable is unset or names no folder. A finally block
 * clears the variable again so later tests find no device.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEVIA.Tests
{
	public class DataTests
	{
		[Fact]
		public void CategoriesAddListsEverywhereAndDeleteMovesEntriesToUndefined()
		{
			Form1 f = Ui.LoggedIn();
			Ui.AddEntry(f, "Bank", "MyBank", "joe");
			Ui.Tab(f, 4);
			ListBox cats = Ui.Get<ListBox>(f, "lstCatNames");
			Button addC = Ui.Get<Button>(f, "butAddC");
			Ui.Get<Button>(f, "butAddCat").PerformClick();
			Assert.True(Ui.Get<Panel>(f, "panelNewCat").Visible);
			// Pressing add with an empty name must be refused with a single message.
			Assert.Contains("can not be blank", Ui.Answering(addC.PerformClick).Single());
			Ui.Get<TextBox>(f, "txtNewCat").Text = "Travel";
			addC.PerformClick();
			Assert.Contains("Travel", cats.Items.Cast<string>());
			foreach (string box in new[] { "cboSearchCat", "cboAddCat", "cboUpdateCat", "cboDeleteCat" })
			{
				// The new category must appear in all four category combo boxes, in alphabetical
				// order after the placeholder, whose leading space is part of its text.
				Assert.Equal(new[] { " Select Category...", "Bank", "Bank Card", "Home", "Home Network", "IP Address", "Travel", "Undefined", "Web Sites", "Work" },
					Ui.Get<ComboBox>(f, box).Items.Cast<string>());
			}

			Button delete = Ui.Get<Button>(f, "butDeleteCat");
			Assert.Contains("Please select something to delete.", Ui.Answering(delete.PerformClick).Single());
			cats.SelectedItem = "Undefined";
			// Undefined is refused because it is where entries of a deleted category end up, as
			// the lookup at the end of this test checks.
			Assert.Contains("You can not delete this category.", Ui.Answering(delete.PerformClick).Single());
			cats.SelectedItem = "Bank";
			// Selecting a category copies its name into the new-category text box.
			Assert.Equal("Bank", Ui.Get<TextBox>(f, "txtNewCat").Text);
			Assert.Contains("Full version only.", Ui.Answering(Ui.Get<Button>(f, "butUpdateCat").PerformClick).Single());
			// Deleting Bank succeeds even though MyBank is filed under it.
			Assert.Contains("Category Removed", Ui.Answering(delete.PerformClick).Single());
			Assert.DoesNotContain("Bank", cats.Items.Cast<string>());

			// MyBank, added under Bank, must now be found under Undefined with its user id joe
			// unchanged.
			Ui.LookUp(f, "Undefined", "MyBank");
			Assert.Equal("joe", Ui.Get<TextBox>(f, "txtSearchUI").Text);
			f.Close();
		}

		[Fact]
		public void FieldNamesListRenameAndDelete()
		{
			Form1 f = Ui.LoggedIn();
			Ui.Answering(Ui.Menu(f, "menuItem4").PerformClick, dlg =>
			{
				ListBox names = Ui.Get<ListBox>(dlg, "lstFields");
				Assert.Equal(new[] { "Bank Card Name", "Bank Name", "Machine Name", "Password", "User Id" }, names.Items.Cast<string>());
				// Opened from the menu, the dialog's use button is disabled; in EntryTests the
				// same dialog is opened from an entry label and the button is used.
				Assert.False(Ui.Get<Button>(dlg, "butUseFld").Enabled);
				Assert.Contains("Full version only.", Ui.Answering(Ui.Get<Button>(dlg, "butFieldAdd").PerformClick).Single());
				Assert.Contains("Full version only.", Ui.Answering(Ui.Get<Button>(dlg, "butFieldUpdate").PerformClick).Single());
				Button delete = Ui.Get<Button>(dlg, "butFieldDelete");
				// The button is enabled by hand so that PerformClick raises its click, whatever
				// its starting state.
				delete.Enabled = true;
				Assert.Contains("make sure you select a field", Ui.Answering(delete.PerformClick).Single());
				// Index 0 is Bank Card Name while the text box says Password; afterwards the
				// stored list lacks Bank Card Name and keeps Password, so the list selection
				// decides what is deleted.
				names.SelectedIndex = 0;
				Ui.Get<TextBox>(dlg, "txtFieldName").Text = "Password";
				Assert.Contains("Field deleted.", Ui.Answering(delete.PerformClick).Single());
				Assert.Equal(4, names.Items.Count);
			});
			ListBox stored = new ListBox();
			ListBox[] boxes = { stored };
			// LoadFields fills each list box in the array from the stored data, so these checks
			// see what was saved rather than the dialog's own list.
			new clsParseXML().LoadFields(ref boxes);
			Assert.DoesNotContain("Bank Card Name", stored.Items.Cast<string>());
			Assert.Contains("Password", stored.Items.Cast<string>());

			Ui.Tab(f, 2);
			Label pwd = Ui.Get<Label>(f, "lblUpdatePwd");
			// Clicking the password label on the update tab opens the same dialog; double-clicking
			// a name must rename the label and leave the main window enabled once the dialog is
			// gone.
			Ui.Answering(() => Ui.Raise(pwd, "OnClick"), dlg =>
			{
				ListBox names = Ui.Get<ListBox>(dlg, "lstFields");
				names.SelectedItem = "Machine Name";
				Ui.Raise(names, "OnDoubleClick");
			});
			Assert.Equal("Machine Name", pwd.Text);
			Assert.True(f.Enabled);
			f.Close();
		}

		[Fact]
		public void ExportWritesOneLinePerApplicationAndCancelWritesNothing()
		{
			Form1 f = Ui.LoggedIn();
			Ui.AddEntry(f, "Bank", "MyBank", "joe");
			Ui.AddEntry(f, "Web Sites", "Mail", "jane");
			// The fixed temp path is deleted first so that a file left by an earlier run cannot
			// satisfy the check below.
			string csv = Path.Combine(Path.GetTempPath(), "britevia-export.csv");
			File.Delete(csv);
			// The first run chooses no file, so no export may appear.
			Ui.Answering(Ui.Menu(f, "menuItem5").PerformClick);
			Assert.False(File.Exists(csv));
			Ui.Answering(Ui.Menu(f, "menuItem5").PerformClick, Ui.FileName(csv));
			// Each application becomes one line that starts with a newline, then its name and
			// every name and value, each followed by a comma; lines follow the order in which the
			// entries were added.
			Assert.Equal("\nMyBank,User Id,joe,\nMail,User Id,jane,", File.ReadAllText(csv));
			f.Close();
		}

		[Fact]
		public void ImportMergesAnOlderXmlFileAndReportsABadOne()
		{
			Form1 f = Ui.LoggedIn();
			string old = Path.Combine(Path.GetTempPath(), "britevia-old.xml");
			// Each entry is a run of P elements carrying category and application as attributes,
			// with names and values alternating and the notes repeated on each.
			File.WriteAllText(old, "<PJData><Category><C>Travel</C></Category>"
				+ "<Application><A cat=\"Travel\">Airline</A><A cat=\"Travel\">Hotel</A></Application>"
				+ "<Passwords><P cat=\"Travel\" app=\"Airline\" notes=\"seat 12A\">Member No</P>"
				+ "<P cat=\"Travel\" app=\"Airline\" notes=\"seat 12A\">A-1234</P>"
				+ "<P cat=\"Travel\" app=\"Hotel\" notes=\"\">Room</P></Passwords></PJData>");
			// The merge may show several messages, and only the last must report completion.
			Assert.Contains("Completed merging", Ui.Answering(Ui.Menu(f, "menuItem8").PerformClick, Ui.FileName(old)).Last());
			Assert.Contains("Travel", Ui.Get<ListBox>(f, "lstCatNames").Items.Cast<string>());
			// The plain application name must not appear in the data file, because the merged
			// entries are kept there encrypted.
			Assert.DoesNotContain("Airline", File.ReadAllText(Ui.DataFile));

			Ui.LookUp(f, "Travel", "Airline");
			// The first pair of the Airline entry fills the user-id slot, Member No as its label
			// and A-1234 as its value.
			Assert.Equal("Member No", Ui.Get<Label>(f, "lblSearchUI").Text);
			Assert.Equal("A-1234", Ui.Get<TextBox>(f, "txtSearchUI").Text);
			Ui.Answering(Ui.Get<Button>(f, "butSeeNotes").PerformClick, dlg => Assert.Equal("seat 12A", Ui.Get<TextBox>(dlg, "txtNotes").Text));
			Ui.LookUp(f, "Travel", "Hotel");
			Assert.Equal("Room", Ui.Get<Label>(f, "lblSearchUI").Text);

			string bad = Path.Combine(Path.GetTempPath(), "britevia-bad.xml");
			File.WriteAllText(bad, "<PJData><Category>");
			// A file cut off after its opening tags is not well-formed XML, and the merge must end
			// with the error message.
			Assert.Contains("Opps an Error has occured.", Ui.Answering(Ui.Menu(f, "menuItem8").PerformClick, Ui.FileName(bad)).Last());
			string notXml = Path.Combine(Path.GetTempPath(), "britevia-old.txt");
			File.Copy(old, notXml, true);
			// The same valid content under a .txt name must produce exactly one message, so the
			// extension alone changes the outcome.
			Assert.Single(Ui.Answering(Ui.Menu(f, "menuItem8").PerformClick, Ui.FileName(notXml)));
			f.Close();
		}

		[Fact]
		public void TransferCopiesTheDataFileToAndFromTheDeviceFolder()
		{
			Form1 f = Ui.LoggedIn();
			string device = Path.Combine(Path.GetTempPath(), "britevia-device");
			// The device folder is removed so that its absence can show that a failed transfer
			// copied nothing.
			if (Directory.Exists(device)) Directory.Delete(device, true);
			Ui.Tab(f, 5);
			TextBox onPC = Ui.Get<TextBox>(f, "txtBoxOnPC");
			TextBox onDevice = Ui.Get<TextBox>(f, "txtBoxOnDevice");
			// The device box starts with Utils.DEST_FILE and is then pointed at a relative device
			// path.
			Assert.Equal(Utils.DEST_FILE, onDevice.Text);
			onDevice.Text = @"Data\P887D.dat";
			onPC.Text = Ui.DataFile;
			Button to = Ui.Get<Button>(f, "butTransfer2PDA");
			Button from = Ui.Get<Button>(f, "butTransferFrmPDA");

			// With the variable unset, RAPI.Connect throws IOException and the window must answer
			// with the connect-your-PDA message.
			Environment.SetEnvironmentVariable("RAPI_DEVICE_DIR", null);
			Assert.Contains("Make sure you have your PDA connected.", Ui.Answering(to.PerformClick).Single());
			Assert.False(Directory.Exists(device));
			// The paths typed into both boxes are still kept by Utils after the failed transfer.
			Assert.Equal(@"Data\P887D.dat", Utils.getPDAPath());
			Assert.Equal(Ui.DataFile, Utils.getPCPath());

			Directory.CreateDirectory(device);
			Environment.SetEnvironmentVariable("RAPI_DEVICE_DIR", device);
			try
			{
				// RAPI replaces backslashes in Data\P887D.dat with the platform separator, trims
				// any leading separator and combines the result with the device folder, giving
				// device/Data/P887D.dat; copying to the device creates the Data folder.
				string copy = Path.Combine(device, "Data", "P887D.dat");
				Assert.Contains("Your transfer is complete.", Ui.Answering(to.PerformClick).Single());
				Assert.Equal(File.ReadAllText(Ui.DataFile), File.ReadAllText(copy));
				// The device copy is changed so that the copy back can be told apart from the
				// original data file.
				File.AppendAllText(copy, "<!-- changed on the device -->");
				Assert.Contains("You MUST restart", Ui.Answering(from.PerformClick).Single());
				Assert.EndsWith("<!-- changed on the device -->", File.ReadAllText(Ui.DataFile));
			}
			finally
			{
				// The variable is cleared even when an assert fails, so no later test finds a
				// device.
				Environment.SetEnvironmentVariable("RAPI_DEVICE_DIR", null);
			}
			string other = Path.Combine(device, "Data", "P887D.dat");
			// Browsing for a PC file must put the chosen path into the on-PC box.
			Ui.Answering(Ui.Get<Button>(f, "butSearchPC").PerformClick, Ui.FileName(other));
			Assert.Equal(other, onPC.Text);
			f.Close();
		}
	}
}
