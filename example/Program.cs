using System;

namespace DBAdapter
{
	/// <summary>
	/// Shows the dialog with the command-line arguments, joined by spaces, as its message.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			new CmdLineError(string.Join(" ", args)).ShowDialog();
		}
	}
}
