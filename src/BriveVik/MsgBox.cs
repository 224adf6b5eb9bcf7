/*
 * Wraps MessageBox.Show in short static helpers so callers pick a dialog by method name. Error,
 * Warning and Info show a single OK button with a matching icon and return nothing. OkCancel,
 * YesNo and YesNoCancel return the DialogResult the user chose and go through the private Show,
 * which fills in a missing title. Overloads without a title use Application.ProductName.
 */
using System.Windows.Forms;

namespace BriveVik
{
	public static class MsgBox
	{
		/// <summary>
		/// Title goes straight to MessageBox.Show, so an empty string passed here stays empty
		/// rather than becoming the product name.
		/// </summary>
		public static void Error (string Msg, string Title)
		{
			MessageBox.Show(Msg, Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		public static void Error (string Msg)
		{
			Error(Msg, Application.ProductName);
		}

		public static void Warning (string Msg, string Title)
		{
			MessageBox.Show(Msg, Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		public static void Warning (string Msg)
		{
			Warning(Msg, Application.ProductName);
		}

		public static void Info (string Msg, string Title)
		{
			MessageBox.Show(Msg, Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public static void Info (string Msg)
		{
			Info(Msg, Application.ProductName);
		}

		/// <summary>
		/// Every button-returning overload comes through here, and both null and "" count as no
		/// title, so the product name is used in either case.
		/// </summary>
		private static DialogResult Show(string Prompt, string Title = "", MessageBoxButtons Buttons = MessageBoxButtons.OK, MessageBoxIcon Icon = MessageBoxIcon.None)
		{
			if (string.IsNullOrEmpty(Title)) {
				Title = Application.ProductName;
			}
			return MessageBox.Show(Prompt, Title, Buttons, Icon);
		}

		/// <summary>
		/// Overloads without an icon default to the question icon, while those taking an icon let
		/// callers show, for example, a warning with OK and Cancel.
		/// </summary>
		public static DialogResult OkCancel(string Prompt)
		{
			return Show(Prompt, null, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
		}

		public static DialogResult OkCancel(string Prompt, string Title)
		{
			return Show(Prompt, Title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
		}

		public static DialogResult OkCancel(string Prompt, MessageBoxIcon Icon)
		{
			return Show(Prompt, null, MessageBoxButtons.OKCancel, Icon);
		}

		public static DialogResult OkCancel(string Prompt, string Title, MessageBoxIcon Icon)
		{
			return Show(Prompt, Title, MessageBoxButtons.OKCancel, Icon);
		}

		public static DialogResult YesNo(string Prompt)
		{
			return Show(Prompt, null, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		public static DialogResult YesNo(string Prompt, string Title)
		{
			return Show(Prompt, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		public static DialogResult YesNo(string Prompt, MessageBoxIcon Icon)
		{
			return Show(Prompt, null, MessageBoxButtons.YesNo, Icon);
		}

		public static DialogResult YesNo(string Prompt, string Title, MessageBoxIcon Icon)
		{
			return Show(Prompt, Title, MessageBoxButtons.YesNo, Icon);
		}

		/// <summary>
		/// With three buttons, callers must handle DialogResult.Cancel as well as Yes and No.
		/// </summary>
		public static DialogResult YesNoCancel(string Prompt)
		{
			return Show(Prompt, null, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}

		public static DialogResult YesNoCancel(string Prompt, string Title)
		{
			return Show(Prompt, Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}

		public static DialogResult YesNoCancel(string Prompt, MessageBoxIcon Icon)
		{
			return Show(Prompt, null, MessageBoxButtons.YesNoCancel, Icon);
		}

		public static DialogResult YesNoCancel(string Prompt, string Title, MessageBoxIcon Icon)
		{
			return Show(Prompt, Title, MessageBoxButtons.YesNoCancel, Icon);
		}
	}
}
