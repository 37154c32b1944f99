/*
 * Covers the first start and the login. On a first start the data file is created and a new
 * password is requested. Empty or mismatched passwords are refused, and a correct stored password
 * unlocks the menus. Tests that need an existing password first close a logged-in session, then
 * start a new Form1, which finds the password saved by that session.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRITEVIA.Tests
{
	public class StartAndLoginTests
	{
		[Fact]
		public void FirstStartMakesTheDataFileAndAsksForANewPassword()
		{
			Ui.Reset();
			Form1 f = Ui.Start();
			Assert.True(File.Exists(Ui.DataFile));
			Assert.True(Ui.Get<Panel>(f, "panelLogin").Visible);
			Assert.True(Ui.Get<Panel>(f, "panelNewPwd").Visible);
			// The menus stay disabled until a password exists.
			Assert.False(Ui.Menu(f, "menuItem1").Enabled);
			FileOpen fo = new FileOpen();
			// FileOpen must give back the directory it was handed.
			fo.writeFile(Ui.Dir);
			Assert.Equal(Ui.Dir, fo.readFile());
			f.Close();
		}

		[Fact]
		public void CreatePasswordRefusesEmptyAndMismatchThenStoresIt()
		{
			Ui.Reset();
			Form1 f = Ui.Start();
			Button create = Ui.Get<Button>(f, "butCreatePwd");
			Ui.Get<TextBox>(f, "txtNewPwd").Text = "secret";
			Assert.Contains("You need to fill out both fields.", Ui.Answering(create.PerformClick).Single());
			Ui.Get<TextBox>(f, "txtComfirm").Text = "other";
			Assert.Contains("did not match", Ui.Answering(create.PerformClick).Single());
			Ui.Get<TextBox>(f, "txtComfirm").Text = "secret";
			// A matching pair is accepted without any message.
			Assert.Empty(Ui.Answering(create.PerformClick));

			Assert.False(Ui.Get<Panel>(f, "panelLogin").Visible);
			Assert.True(Ui.Menu(f, "menuItem9").Enabled);
			string toggle = "";
			// LoadSysPwd returns the password in plain text, while the data file holds no plain
			// copy of it.
			Assert.Equal("secret", new clsParseXML().LoadSysPwd(ref toggle));
			Assert.DoesNotContain("secret", File.ReadAllText(Ui.DataFile));
			f.Close();
		}

		[Fact]
		public void LoginRefusesEmptyAndWrongPasswordsThenUnlocks()
		{
			// The correct password used below, secret, is the one saved by this closed session.
			Ui.LoggedIn().Close();
			Form1 f = Ui.Start();
			Assert.True(Ui.Get<Panel>(f, "panelLogin").Visible);
			Assert.False(Ui.Get<Panel>(f, "panelNewPwd").Visible);
			Button login = Ui.Get<Button>(f, "butLogin");
			Assert.Contains("Please enter your password.", Ui.Answering(login.PerformClick).Single());
			Ui.Get<TextBox>(f, "txtPassWord").Text = "wrong";
			Assert.Contains("Your password is incorrect.", Ui.Answering(login.PerformClick).Single());
			Assert.True(Ui.Get<Panel>(f, "panelLogin").Visible);

			Ui.Get<TextBox>(f, "txtPassWord").Text = "secret";
			Assert.Empty(Ui.Answering(login.PerformClick));
			Assert.False(Ui.Get<Panel>(f, "panelLogin").Visible);
			Assert.True(Ui.Menu(f, "menuItem1").Enabled);
			f.Close();
		}

		[Fact]
		public void TheFourthLoginTryEndsTheProgram()
		{
			Ui.LoggedIn().Close();
			Form1 f = Ui.Start();
			Button login = Ui.Get<Button>(f, "butLogin");
			// Three wrong tries use up the limit, so the fourth is refused even though its
			// password is right, and the window is disposed.
			for (int i = 0; i < 3; i++)
			{
				Ui.Get<TextBox>(f, "txtPassWord").Text = "wrong";
				Ui.Answering(login.PerformClick);
			}
			Ui.Get<TextBox>(f, "txtPassWord").Text = "secret";
			Assert.Contains("maximum login attempts", Ui.Answering(login.PerformClick).Single());
			Assert.True(f.IsDisposed);
		}
	}
}
