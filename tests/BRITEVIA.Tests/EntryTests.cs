/*
 * Checks adding, looking up, updating, deleting and annotating password entries through Form1's
 * controls, and confirms what was saved by reading it back with clsParseXML. Category and
 * application names are given to clsParseXML encrypted with Encrypt.encryptA, and the items
 * LoadPwd returns are decrypted with decryptA, so the tests can compare plain text. An entry's
 * data are pairs of a name and a value: the first pairs fill fixed labels and text boxes, and any
 * further pairs go into controls created at run time. Some actions answer only with a full-version
 * message, and the tests check for that message in place of a saved result.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEVIA.Tests
{
	public class EntryTests
	{
		/// <summary>
		/// Fills a new combo box with the stored applications of one category and returns their
		/// texts, which come back in plain text even though the category is passed encrypted.
		/// </summary>
		static string[] Apps(string cat)
		{
			ComboBox box = new ComboBox();
			ComboBox[] boxes = { box };
			new clsParseXML().LoadApps(ref boxes, new Encrypt().encryptA(cat));
			return box.Items.Cast<string>().ToArray();
		}

		[Fact]
		public void AddRefusesPlaceholderAndNamelessEntriesThenStoresOne()
		{
			Form1 f = Ui.LoggedIn();
			Ui.Tab(f, 1);
			Button add = Ui.Get<Button>(f, "butAddNew");
			// With the category box still on its placeholder, adding is refused.
			Assert.Contains("You can not us this as a category", Ui.Answering(add.PerformClick).Single());
			Ui.Pick(Ui.Get<ComboBox>(f, "cboAddCat"), "Bank");
			// A category alone is not enough; an application name is required.
			Assert.Contains("at least have an Application Name", Ui.Answering(add.PerformClick).Single());
			Assert.Contains("Full version only.", Ui.Answering(Ui.Get<Button>(f, "butAddMoreFields").PerformClick).Single());

			Ui.Get<TextBox>(f, "txtAddNewAppNm").Text = "MyBank";
			Ui.Get<TextBox>(f, "txtAddUserId").Text = "joe";
			Ui.Get<TextBox>(f, "txtAddF1").Text = "1234";
			Label f1 = Ui.Get<Label>(f, "lblAddF1");
			// Clicking the first field label opens the field-name dialog, and picking Bank Card
			// Name there and pressing use renames the label; that name is then saved with the
			// value 1234.
			Ui.Answering(() => Ui.Raise(f1, "OnClick"), dlg =>
			{
				ListBox names = Ui.Get<ListBox>(dlg, "lstFields");
				names.SelectedIndex = names.Items.IndexOf("Bank Card Name");
				Ui.Get<Button>(dlg, "butUseFld").PerformClick();
			});
			Assert.Equal("Bank Card Name", f1.Text);
			Ui.Answering(Ui.Get<Button>(f, "butCreateNote").PerformClick, dlg =>
			{
				Ui.Get<TextBox>(dlg, "txtNotes").Text = "branch on Main St";
				Ui.Get<Button>(dlg, "butNoteOK").PerformClick();
			});
			Assert.Contains("Entry complete.", Ui.Answering(add.PerformClick).Single());

			Assert.Equal(new[] { "MyBank" }, Apps("Bank"));
			ListBox values = new ListBox();
			new clsParseXML().LoadPwd(values, new Encrypt().encryptA("MyBank"));
			// Decrypted, the items alternate name and value, with the default User Id pair first
			// and the renamed field second.
			Assert.Equal(new[] { "User Id", "joe", "Bank Card Name", "1234" }, values.Items.Cast<string>().Select(new Encrypt().decryptA));
			// After a successful add the label goes back to Field 1 and the name box is emptied.
			Assert.Equal("Field 1", f1.Text);
			Assert.Equal("", Ui.Get<TextBox>(f, "txtAddNewAppNm").Text);
			Ui.LookUp(f, "Bank", "MyBank");
			// On the search tab the second pair fills the password slot, so the renamed field
			// shows there.
			Assert.Equal("Bank Card Name", Ui.Get<Label>(f, "lblSearchPwd").Text);
			Assert.Equal("1234", Ui.Get<TextBox>(f, "txtSearchPwd").Text);
			f.Close();
		}

		[Fact]
		public void LookUpShowsValuesExtraFieldsAndNotes()
		{
			Form1 f = Ui.LoggedIn();
			Ui.AddLongEntry("Work", "Intranet", "ask IT");
			Ui.Tab(f, 0);
			Ui.Pick(Ui.Get<ComboBox>(f, "cboSearchCat"), "Work");
			// The application list starts with its placeholder, followed by the category's
			// applications.
			Assert.Equal(new[] { " Select Application...", "Intranet" }, Ui.Get<ComboBox>(f, "cboSearchApp").Items.Cast<string>());
			Ui.Pick(Ui.Get<ComboBox>(f, "cboSearchApp"), "Intranet");

			// Pairs one to five fill the fixed search slots from user id through F3, so Name5
			// lands in F3.
			Assert.Equal("Name1", Ui.Get<Label>(f, "lblSearchUI").Text);
			Assert.Equal("Value1", Ui.Get<TextBox>(f, "txtSearchUI").Text);
			Assert.Equal("Name5", Ui.Get<Label>(f, "lblSearchF3").Text);
			Assert.Equal("Value5", Ui.Get<TextBox>(f, "txtSearchF3").Text);
			// Pairs six and seven have no fixed slot and are created on tabPage8, each value
			// placed 16 pixels below its label.
			TabPage page = Ui.Get<TabPage>(f, "tabPage8");
			TextBox value7 = page.Controls.OfType<TextBox>().Single(t => t.Text == "Value7");
			Label name7 = page.Controls.OfType<Label>().Single(l => l.Text == "Name7");
			Assert.Equal(name7.Top + 16, value7.Top);

			Ui.Answering(Ui.Get<Button>(f, "butSeeNotes").PerformClick, dlg =>
			{
				Assert.Equal("ask IT", Ui.Get<TextBox>(dlg, "txtNotes").Text);
				// When notes are opened from a lookup, the cancel button is hidden.
				Assert.False(Ui.Get<Button>(dlg, "butNoteCancel").Visible);
			});
			f.Close();
		}

		[Fact]
		public void AdvancedSearchListsMatchesAndPickingOneFillsTheSearchPage()
		{
			Form1 f = Ui.LoggedIn();
			Ui.AddEntry(f, "Bank", "MyBank", "joe");
			Ui.AddEntry(f, "Web Sites", "Mail", "jane");
			Ui.Tab(f, 0);
			Ui.Get<TabControl>(f, "tabControl2").SelectedIndex = 1;
			Button search = Ui.Get<Button>(f, "butAdvSearch");
			Assert.Contains("give me something to search on", Ui.Answering(search.PerformClick).Single());
			// Upper-case BANK still finds MyBank, so matching ignores case, while Mail under Web
			// Sites is not listed.
			Ui.Get<TextBox>(f, "txtboxAdvSearch").Text = "BANK";
			search.PerformClick();
			ListBox found = Ui.Get<ListBox>(f, "listAdvanSearch");
			// Each hit reads as the application, a bar, then the category.
			Assert.Equal(new[] { "MyBank | Bank" }, found.Items.Cast<string>());

			// Selecting a hit switches tabControl2 back to its first page and fills the lookup for
			// that entry.
			found.SelectedIndex = 0;
			Assert.Equal(0, Ui.Get<TabControl>(f, "tabControl2").SelectedIndex);
			Assert.Equal("MyBank", Ui.Get<ComboBox>(f, "cboSearchApp").Text);
			Assert.Equal("joe", Ui.Get<TextBox>(f, "txtSearchUI").Text);
			f.Close();
		}

		[Fact]
		public void UpdateTabLoadsTheEntryButSavingIsFullVersionOnly()
		{
			Form1 f = Ui.LoggedIn();
			Ui.AddLongEntry("Work", "Intranet", "ask IT");
			Ui.Tab(f, 2);
			Ui.Pick(Ui.Get<ComboBox>(f, "cboUpdateCat"), "Work");
			Ui.Pick(Ui.Get<ComboBox>(f, "cboUpdateApp"), "Intranet");

			Assert.Equal("Name1", Ui.Get<Label>(f, "lblUpdateId").Text);
			// The search tab's label keeps its default User Id, because loading on the update tab
			// fills only the update controls.
			Assert.Equal("User Id", Ui.Get<Label>(f, "lblSearchUI").Text);
			Assert.Equal("Value1", Ui.Get<TextBox>(f, "txtUpdateUI").Text);
			// The update tab has one fixed slot fewer than the search tab: F2 holds pair four, and
			// pairs five to seven go to created controls.
			Assert.Equal("Name4", Ui.Get<Label>(f, "lblUpdateF2").Text);
			Assert.Equal("Intranet", Ui.Get<TextBox>(f, "txtUpdateNewApp").Text);
			Panel panel = Ui.Get<Panel>(f, "panel6");
			// Created controls have an empty Name, which tells them apart from the designer's
			// controls in panel6.
			Assert.Equal(new[] { "Value5", "Value6", "Value7" }, panel.Controls.OfType<TextBox>().Where(t => t.Text.StartsWith("Value") && t.Name == "").Select(t => t.Text));
			Assert.Equal(new[] { "Name5", "Name6", "Name7" }, panel.Controls.OfType<Label>().Where(l => l.Name == "").Select(l => l.Text));
			Ui.Answering(Ui.Get<Button>(f, "button3").PerformClick, dlg => Assert.Equal("ask IT", Ui.Get<TextBox>(dlg, "txtNotes").Text));

			// The entry loads, but saving it or adding fields answers only with the full-version
			// message.
			Assert.Contains("Full version only.", Ui.Answering(Ui.Get<Button>(f, "butUpdate").PerformClick).Single());
			Assert.Contains("Full version only.", Ui.Answering(Ui.Get<Button>(f, "butAddMoreFields_U").PerformClick).Single());
			f.Close();
		}

		[Fact]
		public void DeleteRefusesThePlaceholderThenRemovesTheEntry()
		{
			Form1 f = Ui.LoggedIn();
			Ui.AddLongEntry("Work", "Intranet", "");
			Ui.AddEntry(f, "Work", "Wiki", "joe");
			Ui.Tab(f, 3);
			ComboBox apps = Ui.Get<ComboBox>(f, "cboDeleteApp");
			Ui.Pick(Ui.Get<ComboBox>(f, "cboDeleteCat"), "Work");
			Button delete = Ui.Get<Button>(f, "butDeleteCategory");
			// With the application box still on its placeholder, delete is refused.
			Assert.Contains("You can not delete the selected application.", Ui.Answering(delete.PerformClick).Single());
			Ui.Pick(apps, "Intranet");
			Assert.Contains("Items deleted", Ui.Answering(delete.PerformClick).Single());

			Assert.Equal(new[] { "Wiki" }, Apps("Work"));
			// Entries are stored encrypted, so the raw file is searched for the encrypted form of
			// Intranet.
			Assert.DoesNotContain(new Encrypt().encryptA("Intranet"), System.IO.File.ReadAllText(Ui.DataFile));
			// Picking the category again rebuilds the application list, which now holds only Wiki.
			Ui.Pick(Ui.Get<ComboBox>(f, "cboDeleteCat"), "Work");
			Assert.Equal(new[] { " Select Application...", "Wiki" }, apps.Items.Cast<string>());
			f.Close();
		}

		[Fact]
		public void NotesKeepWhatOkSavesAndCancelPutsBackTheOldText()
		{
			Form1 f = Ui.LoggedIn();
			Ui.Tab(f, 1);
			Button notes = Ui.Get<Button>(f, "butCreateNote");
			TextBox text = null;
			Ui.Answering(notes.PerformClick, dlg =>
			{
				text = Ui.Get<TextBox>(dlg, "txtNotes");
				// Notes are limited to 256 characters.
				Assert.Equal(256, text.MaxLength);
				text.Text = "first";
				Ui.Get<Button>(dlg, "butNoteOK").PerformClick();
			});
			// The box captured during the first opening is edited during the second, so both
			// openings share one notes window, and cancel must put back the text that OK saved.
			Ui.Answering(notes.PerformClick, dlg =>
			{
				text.Text = "second";
				Ui.Get<Button>(dlg, "butNoteCancel").PerformClick();
			});
			Assert.Equal("first", text.Text);
			f.Close();
		}

		[Fact]
		public void RemovalMatchesBothCategoryAndApplication()
		{
			Ui.Reset();
			Encrypt en = new Encrypt();
			Ui.AddLongEntry("Work", "Mail", "");
			Ui.AddLongEntry("Home", "Mail", "");
			clsParseXML px = new clsParseXML();
			// Both calls take the application first and the category second, both encrypted; only
			// the Work copy of Mail may go.
			px.removePassword(en.encryptA("Mail"), en.encryptA("Work"));
			px.removeApp(en.encryptA("Mail"), en.encryptA("Work"));

			Assert.Empty(Apps("Work"));
			Assert.Equal(new[] { "Mail" }, Apps("Home"));
			System.Xml.XmlNode passwords = px.getConnected().GetElementsByTagName(FieldNms.PASSWORDS)[0];
			// Only Home's Mail remains, and its seven names and seven values, as the lookup test
			// shows for entries made this way, give 14 password nodes, each with Home as its first
			// attribute.
			Assert.Equal(14, passwords.ChildNodes.Count);
			Assert.All(passwords.ChildNodes.Cast<System.Xml.XmlNode>(), n => Assert.Equal("Home", en.decryptA(n.Attributes[0].Value)));
		}
	}
}
