/*
 * Drives the main form through its event handlers to check its English start-up texts, switching
 * to a second language file and keeping that choice across a restart, the credits text and the
 * bug-report address, and checks how BytesFormatter lays out a hex dump. Each form test builds a
 * fresh form with Loaded and fetches controls and fields by name. The form tests sit in the
 * N3tShark collection, so xUnit runs them one at a time, because they write files into the shared
 * configuration folder and set the BROWSER variable.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static N3tShark.Tests.FormAccess;

namespace N3tShark.Tests
{
	[Collection("N3tShark")]
	public class StartAndLanguageTests
	{
		[Fact]
		public void FormLoadsWithTheEnglishTexts()
		{
			frmN3tShark frm = Loaded();
			Assert.Equal("Ping", Get<TabPage>(frm, "tabPagPing").Text);
			Assert.Equal("Rowan Tidewell", Get<Label>(frm, "TranslatorCopyrightlabel").Text);
			Assert.Equal("Status:", Get<string>(frm, "GUIStatus"));
		}

		[Fact]
		public void ChosenLanguageRelabelsTheFormAndIsLoadedAtTheNextStart()
		{
			// Copies the English language file as a language named Test, with two texts replaced,
			// so the menu must list it second and switching to it shows the changed texts.
			string sSecond = Path.Combine(ConfigFolder.sPath, "n3tshark.Test.xml");
			File.WriteAllText(sSecond, File.ReadAllText(Path.Combine(ConfigFolder.sPath, "n3tshark.English.xml"))
				.Replace("name=\"English\"", "name=\"Test\"").Replace(">Ping<", ">Pong<").Replace(">Timed Out<", ">Expired<"));
			try
			{
				frmN3tShark frm = Loaded();
				ToolStripItemCollection tsicLanguages = Get<ToolStripMenuItem>(frm, "languageToolStripMenuItem").DropDownItems;
				Assert.Equal(new[] { "English", "Test" }, tsicLanguages.Cast<ToolStripMenuItem>().Select(tsmi => tsmi.Text));
				tsicLanguages[1].PerformClick();
				Assert.Equal("Pong", Get<TabPage>(frm, "tabPagPing").Text);
				Assert.Equal("Expired", Get<string>(frm, "GUITimedOut"));
				Assert.True(((ToolStripMenuItem)tsicLanguages[1]).Checked && !((ToolStripMenuItem)tsicLanguages[0]).Checked);
				// The closing handler is called directly so the chosen language is stored; the
				// freshly loaded form below must start in Test. The finally block removes the
				// settings file so later forms start in English again.
				Call(frm, "frmN3tShark_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));

				Assert.Equal("Pong", Get<TabPage>(Loaded(), "tabPagPing").Text);
			}
			finally
			{
				File.Delete(sSecond);
				File.Delete(Path.Combine(ConfigFolder.sPath, "n3tshark.settings"));
			}
		}

		[Fact]
		public void CreditsShowProductAndVersion()
		{
			frmN3tShark frm = Loaded();
			TabControl tabMain = Get<TabControl>(frm, "tabMain");
			tabMain.SelectedTab = tabMain.TabPages["tabPagCredits"];
			// Setting SelectedTab in code is followed by a direct handler call, which fills the
			// credits label.
			Call(frm, "tabMain_SelectedIndexChanged", null, EventArgs.Empty);
			Assert.StartsWith("N3tShark v. 1.0.0 developed by Rowan Tidewell.\nThanks", Get<Label>(frm, "lblDsrCredits").Text);
		}

		[Fact]
		public void ReportABugHandsTheTrackerAddressToTheBrowser()
		{
			// The script writes its first argument into a file, and BROWSER makes it stand in for
			// the browser, so the opened address can be read back.
			string sScript = Path.GetTempFileName(), sOpened = sScript + ".url";
			File.WriteAllText(sScript, "printf %s \"$1\" > " + sOpened);
			Environment.SetEnvironmentVariable("BROWSER", "sh " + sScript);
			try
			{
				Call(Loaded(), "menuItemReportABug_Click", null, EventArgs.Empty);
				// The browser is started in the background, so this polls up to 100 times at 100
				// ms (about ten seconds) until the file exists and is non-empty.
				for (int i = 0; i < 100 && !(File.Exists(sOpened) && new FileInfo(sOpened).Length > 0); i++)
				{
					Thread.Sleep(100);
				}
				Assert.Equal("http://sourceforge.net/tracker/?func=add&group_id=163335&atid=827335", File.ReadAllText(sOpened));
			}
			finally
			{
				File.Delete(sScript);
				File.Delete(sOpened);
			}
		}
	}

	public class BytesFormatterTests
	{
		[Fact]
		public void RowsShowOffsetHexAndPrintableBytesTheLastOnePadded()
		{
			// 25 bytes give a full row at offset 0000 and a 9-byte row at 0010 (hex for 16),
			// padded so its text column lines up; tab (09) and DEL (7F) print as dots, the tilde
			// as itself.
			Assert.Equal("0000  4E 33 74 53 68 61 72 6B 7E 09 7F 30 31 32 33 34  N3tShark~..01234\n"
				+ "0010  35 36 37 38 39                                   56789\n",
				new BytesFormatter(Encoding.ASCII.GetBytes("N3tShark~\t\u007F0123456789")).ToFormattedString().Replace(Environment.NewLine, "\n"));
			// Empty input gives no rows at all, not even an offset.
			Assert.Equal("", new BytesFormatter(new byte[0]).ToFormattedString());
		}
	}
}
