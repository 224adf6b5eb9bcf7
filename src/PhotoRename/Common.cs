/*
 * Holds the shared helpers of the photo renamer: image extension lists, dialog filter strings, the
 * default configuration path, opening the help page, shortening long paths for display, reading
 * image size and colour depth, and the batch rename of checked list items. Rename is the central
 * routine. It reads each item's JpegInfos from the Tag, its current full path from Name and its
 * folder from the Path column. It asks ConfigClass.FormatGDH for the date-based name and
 * FormatIndice for the numbering, then writes the new name back into the item. The other helpers
 * stand alone and keep no state between calls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using BriveVik;

namespace PhotoRename
{
	static class Common
	{
		/// <summary>
		/// Extensions carry their leading dot so they can be compared with Path.GetExtension
		/// results; PhotoFilter turns each one into a "*.ext" pattern.
		/// </summary>
		static public readonly String[] ImageExts = { ".jpg", ".jpeg", ".jif", ".jfif", ".jpe", ".gif", ".giff", ".tif", ".tiff", ".png", ".apng", ".bmp" };
		public const String ConfigFileExt = ".prc";
		public const int MaxPathLength = 40;
		public const string ConfFilter = "Fichiers de configuration PhotoRename (*.prc)|*.prc|Tous les fichiers|*.*";

		/// <summary>
		/// Places the configuration beside the profile file with the same base name, so a profile
		/// file PhotoRename.ini in folder D gives D\PhotoRename.prc.
		/// </summary>
		static public string DefaultConfName()
		{
			string dirName = Path.GetDirectoryName(ProfileString.IniFileName);
			string exeName = Path.GetFileNameWithoutExtension(ProfileString.IniFileName);
			return Path.Combine(dirName, exeName + ConfigFileExt);
		}

		/// <summary>
		/// Joins the patterns with ';' (the first gets no separator) into a single dialog entry
		/// such as "*.jpg;*.jpeg;...;*.bmp", followed by an all-files entry.
		/// </summary>
		static public String PhotoFilter()
		{
			String s = "";
			foreach (String ext in ImageExts)
				s += String.Format("{0}*{1}", s == "" ? "" : ";", ext);
			return String.Format("Fichiers images|{0}|Tous les fichiers|*.*", s);
		}

		public static void CallHelp(string page = "", string topic = "" )
        {
			string site = "http://help.example/downloads/Freewares/PhotoRename/help/";
			// Page and topic are added as query arguments only when given; with neither, the bare
			// help address is opened by the shell.
			if (!String.IsNullOrEmpty(page))
				site += "?page=" + page;
			if (!String.IsNullOrEmpty(topic))
				site += "&topic=" + topic;
			System.Diagnostics.Process.Start(site);
		}

		/// <summary>
		/// Returns the path unchanged when it fits, otherwise keeps the root and the file name and
		/// replaces middle folders with "...". For example, "C:\aa\bbbbbbbbbb\cc\dd\file.jpg" (31
		/// characters) with MaxLength 20 becomes "C:\...\dd\file.jpg" (18 characters).
		/// </summary>
		public static string ShortenPathname(string PathName, int MaxLength)
        {
			if (PathName.Length <= MaxLength) return PathName;
			string sPath = Path.GetPathRoot(PathName);
			// A drive root such as "C:\" already ends with a separator, while a longer root such
			// as a network share does not, so one is added before splitting the rest.
			if (sPath.Length > 3) sPath += Path.DirectorySeparatorChar;
			string[] aPaths = PathName.Substring(sPath.Length).Split(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
			int n = aPaths.GetLength(0) - 1;
			// A lone name of five characters or fewer skips both branches and is returned whole by
			// the final return.
			if (aPaths.GetLength(0) == 1)
            {
				if (aPaths[0].Length > 5)
                {
					// on a qu'un seul élément, le nom de fichier
					// on prend les 3 premières lettres
					if (sPath.Length + 6 >= MaxLength)
						return sPath + aPaths[0].Substring(0, 3) + "...";
					else
						return PathName.Substring(0, MaxLength - 3) + "...";
				}
            }
			else
            {
				// When root, "...\" and the file name alone exceed the limit, all folders are
				// dropped and the file name is cut to fit, keeping at least three characters
				// before the trailing "...".
				if (sPath.Length + 4 + aPaths[n].Length > MaxLength)
				{
					sPath += @"...\";
					int l = aPaths[n].Length;
					if (l < 6)
						return sPath + aPaths[n];
					else
					{
						if (sPath.Length + 6 >= MaxLength) l = 3; else l = MaxLength - sPath.Length - 3;
						return sPath + aPaths[n].Substring(0, l) + "...";
					}
				}
				if (aPaths.GetLength(0) == 2)
				{
					return sPath + @"...\" + aPaths[1];
				}

				// The longest folder (the file name excluded) is the first one replaced by "...",
				// which saves the most characters; lng estimates the result length after that
				// swap.
				int max = 0;
				int ilgr = 0;
				for (int i = 0; i < n; i++)
                {
					if (aPaths[i].Length > max)
                    {
						ilgr = i;
						max = aPaths[i].Length;
                    }
                }
				int lng = PathName.Length - max + 3;
				int lo = ilgr + 1;
				// Widens the elided run one folder at a time, alternately to the left and to the
				// right, each removal saving the folder length plus its separator. In the example,
				// removing "aa" gives 21 and removing "cc" gives 18, which fits.
				while (lng > MaxLength)
                {
					if (ilgr > 0) lng -= aPaths[--ilgr].Length + 1;
					if (lng <= MaxLength) break;
					if (lo < n) lng -= aPaths[lo++].Length + 1;
					if (ilgr == 0 && lo == n) break;
				}
				// Folders before index ilgr and from lo onward survive, while those in between are
				// shown as one "...".
				for (int i = 0; i < ilgr; i++)
					sPath += aPaths[i] + @"\";
				sPath += @"...\";
				for (int i = lo; i < n; i++)
					sPath += aPaths[i] + @"\";
				return sPath + aPaths[n];
			}
			return PathName;
		}

		/// <summary>
		/// Returns "WidthxHeightx" followed by a colour-count label, for example "640x480x16M" for
		/// a 24-bit image. The result is "?" when the file cannot be loaded.
		/// </summary>
		public static string GetImageColorsNum(string FileName)
        {
			Image img = null;
			string sImgType = "?";
			try
            {
				img = Image.FromFile(FileName);
				sImgType = String.Format("{0}x{1}x", img.Width, img.Height);
				string s = img.PixelFormat.ToString();

				// Format64bppPArgb
				// Format64bppArgb
				// Format48bppRgb
				// Format32bppRgb
				// Format32bppArgb => transparence
				// Format32bppPArgb => transparence
				// Format24bppRgb
				// Format16bppRgb565
				// Format16bppRgb555
				// Format16bppArgb1555 => transparence
				// Format16bppGrayScale
				// Format8bppIndexed
				// Format4bppIndexed
				// Format1bppIndexed

				string col1 = "";
				// Labels follow bits per colour channel: 24 and 32 bpp give 16M colours, 48 and 64
				// bpp give "256T", 15-bit formats give "32K", and indexed formats report "Index".
				switch (s)
				{
					case "Format16bppArgb1555": col1 = "32K"; break;
					case "Format16bppGrayScale": col1 = "64KNB"; break;
					case "Format16bppRgb555": col1 = "32K"; break;
					case "Format16bppRgb565": col1 = "64K"; break;
					case "Format1bppIndexed": col1 = "2"; break;  // 2
					case "Format24bppRgb": col1 = "16M"; break;
					case "Format32bppArgb": col1 = "16M"; break;
					case "Format32bppPArgb": col1 = "16M"; break;
					case "Format32bppRgb": col1 = "16M"; break;
					case "Format48bppRgb": col1 = "256T"; break;
					case "Format4bppIndexed": col1 = "Index"; break;  // 16
					case "Format64bppArgb": col1 = "256T"; break;
					case "Format64bppPArgb": col1 = "256T"; break;
					case "Format8bppIndexed": col1 = "Index"; break;  // 256
					default: col1 = "?"; break;
				}
				sImgType += col1;
			}
			catch (Exception ex)
            {
				Console.WriteLine("{0} => {1}", FileName, ex.Message);
            }
			finally
			{
				// Image.FromFile holds the file open until the image is disposed, so releasing it
				// in finally keeps the file free for the later move in Rename.
				if (img != null)
				{
					img.Dispose();
					GC.Collect();
					GC.WaitForPendingFinalizers();
				}
			}
			return sImgType;
        }


		/// <summary>
		/// Renames every checked item in two passes, first to unique temporary names and then to
		/// the final date-based names, as the comment below explains. Errors for single files are
		/// collected and shown in one warning box at the end.
		/// </summary>
		public static void Rename(ListView.CheckedListViewItemCollection Items, ConfigClass Config)
        {
			string Msg = "";
			foreach (ListViewItem Item in Items)
			{
				try
				{
					JpegInfos Infos = Item.Tag as JpegInfos;
					if (Infos == null)
						continue;

					// they are two phases :
					//	first we rename all files to be sure that there are no 2 names with the same name :
					//		example : name X1.JPG => X1.jpg and name x1.jpg => X1.jpg will make 2 identifical names Windows will not accept that or
					//		the 2 names swap due to our change of the date : X1.jpg becomes X2.jpg and X2.jpg becomes X1.jpg, when process arrives at
					//		X2.JPG X2.jpg already exists
					//	second : now we can rename safely we have no rename restraint...

					string sTempName;
					// Repeats the "{$}_" prefix until no file of that name exists, so a second
					// temporary name never overwrites a leftover one.
					do
                    {
						Item.Text = "{$}_" + Item.Text;
						sTempName = Path.Combine(Item.SubItems[(int)ColNames.Path].Text, Item.Text);
                    } while (File.Exists(sTempName));
					try
					{
						// Name tracks the file's current full path, so it must be updated after
						// each move for the second pass to find the file.
						File.Move(Item.Name, sTempName);
						Item.Name = sTempName;
						Item.ForeColor = Color.Black;
					}
					catch (Exception ex)
					{
						Console.WriteLine("{0} => {1}", Item.Name, ex.Message);
						Item.ForeColor = Color.Red;
						continue;
					}
				}
				catch (Exception ex)
				{
					Msg += String.Format("{0} : {1}\n\n", Item.Text, ex.Message);
				}
			}

			// second step : rename files (again!)

			int lSuffixValue = Config.SuffixStartNum;
			// Starts with a value unlike the usual formatted names, so the first item normally
			// resets the suffix counter.
			string sPrevFormattedDate = " ";
			string sFormattedDate;
			foreach (ListViewItem Item in Items)
			{
				try
				{
					JpegInfos Infos = Item.Tag as JpegInfos;
					if (Infos == null)
						continue;
					// A zero ExifDate means the photo has no EXIF date; the offset is subtracted
					// only from a real date, and the no-date cases below replace this value.
					sFormattedDate = Config.FormatGDH(Infos.ExifDate.Ticks == 0 ? Infos.ExifDate : Infos.ExifDate - Config.DateOffset);
					if (sFormattedDate != sPrevFormattedDate)
					{
						// The counter restarts whenever the date part changes, so numbering is per
						// timestamp rather than global over the batch.
						lSuffixValue = Config.IsSuffix ? Config.SuffixStartNum : 1;
					}
					Console.WriteLine("{0} => {1} sfx={2}", sPrevFormattedDate, sFormattedDate, lSuffixValue);
					sPrevFormattedDate = sFormattedDate;

					Boolean NotIsOk = false;
					// Without an EXIF date, the NotExif setting chooses between the earlier of
					// creation and access time, a date typed by the user, or keeping the old name
					// (NotIsOk).
					if (Infos.ExifDate.Ticks == 0)
					{
						if (Config.NotExif == (int)Not.UseFileDate)
						{
							DateTime DateFileAcc;
							if (Infos.CreateDate < Infos.AccessDate)
								DateFileAcc = Infos.CreateDate;
							else
								DateFileAcc = Infos.AccessDate;
							DateFileAcc = DateFileAcc - Config.DateOffset;
							sFormattedDate = Config.FormatGDH(DateFileAcc);
						}
						else if (Config.NotExif == (int)Not.AskForDate)
						{
							wInputDate InputDate = new wInputDate();
							InputDate.OldName = Item.Text.Replace("{$}_", "");
							InputDate.GDH = (Infos.CreateDate > Infos.ModifDate ? Infos.ModifDate : Infos.CreateDate) - Config.DateOffset;
							if (InputDate.ShowDialog(Form.ActiveForm) == DialogResult.OK)
								sFormattedDate = Config.FormatGDH(InputDate.GDH);
							else
								NotIsOk = true;
						}
						else
							NotIsOk = true;
					}
					else
						NotIsOk = false;

					// Items that keep their name only lose the temporary prefix and move back to
					// their former name in the same folder.
					if (NotIsOk)
					{
						if (Item.Text.Left("{$}_".Length) == "{$}_")
							Item.Text = Item.Text.Replace("{$}_", "");
						File.Move(Item.Name, Path.Combine(Item.SubItems[(int)ColNames.Path].Text, Item.Text));
					}
					else
					{
						string sExt = Path.GetExtension(Item.Name);
						if (Config.Extension == (int)Extension.Uppercase)
							sExt = sExt.ToUpper();
						if (Config.Extension == (int)Extension.Lowercase)
							sExt = sExt.ToLower();
						// Turns ".jpeg" into ".jpg" while keeping its case: ".JPEG" gives ".JP"
						// plus "G".
						if (Config.Jpeg2jpg && sExt.ToLower() == ".jpeg")
							sExt = sExt.Substring(0, 3) + sExt.Substring(4, 1);

						Boolean isSuffix = Config.IsSuffix;
						String SuffixMask = new string(Config.SuffixType == (int)Suffix.Letters ? 'X' : '0', Config.SuffixDigits);
						String msSepar = Config.SuffixSepar;

						// search for a free name
						String newname;
						// Tries the bare date name first when suffixes are off, then switches to
						// suffixed names and counts up until a free name is found. With suffixes
						// on and start 1, the first photo of date D takes D_01 and a second one
						// finds D_01 taken and uses D_02.
						for (; ; )
						{
							newname = Path.Combine(Item.SubItems[(int)ColNames.Path].Text, sFormattedDate + (isSuffix ? msSepar : "")
									+ (isSuffix ? Common.FormatIndice(lSuffixValue, SuffixMask) : "") + sExt);
							if (!File.Exists(newname)) break;
							if (!isSuffix) isSuffix = true;
							else lSuffixValue++;
						}
						File.Move(Item.Name, newname);
						Item.Text = Path.GetFileName(newname);
						Item.Name = newname;
						Item.Checked = false;
					}
				}
				catch (Exception ex)
				{
					Msg += String.Format("{0} : {1}\n", Item.Text, ex.Message);
				}
			}

			// All names are cleared first, then rebuilt from the folder column and the shown text,
			// so each Name again matches the file on disk.
			foreach (ListViewItem Item in Items)
				Item.Name = null;
			foreach (ListViewItem Item in Items)
			{
				Item.Name = Path.Combine(Item.SubItems[(int)ColNames.Path].Text, Item.Text);
			}

			if (Msg != "")
				MessageBox.Show(Msg, "Renommer les fichiers", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// A mask that passes Extensions.IsNumeric is used as a .NET custom format, so 7 with "00"
		/// gives "07". Otherwise the number becomes letters, padded with 'A' to the mask length.
		/// </summary>
		public static string FormatIndice (int Num, string Mask)
        {
			string sIndice = "";

			if (Extensions.IsNumeric(Mask))
				return Num.ToString(Mask);

			// Letters count from 1: with mask "XX", 1 gives "AA" and 3 gives "AC".
			Num--;
			do
			{
				sIndice = ((char)('A' + Num % 26)).ToString() + sIndice;
				Num /= 26;
			} while (Num > 0);
			while (sIndice.Length < Mask.Length)
				sIndice = "A" + sIndice;
			return sIndice;
		}

	}
}
