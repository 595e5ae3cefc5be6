using System.Windows.Forms;
using Pos_Management;
using Xunit;

namespace Tests.ActiveX
{
	public class KeyBoardTests
	{
		// Presses a key of the on-screen keyboard as a user does: a click on the ct button's stand-in.
		static void Press(Form f, string key)
		{
			Control host = f.Controls.Find(key, true)[0];
			((Button)host.Controls[0].Controls[0]).PerformClick();
		}

		[Fact]
		public void KeysTypeIntoInputStr()
		{
			using (var f = new mKeyBoard())
			{
				f.Show();
				Application.DoEvents();
				Assert.Equal("Q", f.Controls.Find("buta2", true)[0].Controls[0].Controls[0].Text);
				foreach (string key in new[] { "butc1", "buta2", "but2", "butd1", "butc1", "but3", "but3", "but14" })
					Press(f, key);
				Assert.Equal("Q1 @", f.InputStr);
			}
		}
	}
}
