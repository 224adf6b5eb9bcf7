using System;
using System.Windows.Forms;

namespace PhotoRename
{
	static class Program
	{
		/// <summary>
		/// wMain reads the command line itself: a .prc file loads a configuration, other
		/// arguments are photos to add.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new wMain());
		}
	}
}
