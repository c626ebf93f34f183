using System.Windows.Forms;
using Xunit;

namespace DBAdapter.Tests
{
	/// <summary>
	/// One test a job of the dialog: the text it reports, and the OK button that dismisses it.
	/// Mono's RichTextBox drops formatting set on an empty selection, so only the text is checked.
	/// </summary>
	public class CmdLineErrorTests
	{
		[Fact]
		public void ShowsMessageThenUsage()
		{
			using(CmdLineError form = new CmdLineError("Unknown action: -A:copy"))
			{
				Assert.Equal("Unknown action: -A:copy\n\n"
					+ "DBAdapter -A:action -R:release -S:\"source\" -D:\"destination\"\n"
					+ "-A: convert | decode\n"
					+ "convert : Convert a database file into another database file.\n"
					+ "decode  : Decode a database file into a directory.\n"
					+ "-R: Target release (example: -R:600).\n"
					+ "-S: Source file (*.cdb).\n"
					+ "-D: Destination file (convert) and Destination directory (decode).\n",
					form.Controls["cmdError"].Text);
			}
		}

		[Fact]
		public void OkButtonClosesDialog()
		{
			using(CmdLineError form = new CmdLineError("Missing -S"))
			{
				// Close() after the click makes a broken button fail as Cancel instead of hanging.
				form.Shown += (sender, e) =>
				{
					((Button)form.Controls["button"]).PerformClick();
					form.Close();
				};
				Assert.False(form.ControlBox);
				Assert.Equal(DialogResult.OK, form.ShowDialog());
			}
		}
	}
}
