using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static N3tShark.Tests.FormAccess;

namespace N3tShark.Tests
{
	[Collection("N3tShark")]
	public class StartTests
	{
		[Fact]
		public void FormLoadsWithTheEnglishTexts()
		{
			frmN3tShark frm = Loaded();
			Assert.Equal("Ping", Get<TabPage>(frm, "tabPagPing").Text);
			Assert.Equal("Rowan Tidewell", Get<Label>(frm, "TranslatorCopyrightlabel").Text);
			Assert.Equal("Status:", Get<string>(frm, "GUIStatus"));
		}
	}
}
