/*
 * Gathers facts about one image file: file system timestamps, pixel size, the Exif capture time
 * and a short colour-depth label. The constructor that takes a path fills the properties in one
 * pass and reports a failure through Message instead of throwing. The parameterless constructor
 * keeps all defaults.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Text;

namespace PhotoRename
{
    public class JpegInfos
    {
        public int ImgHeight { get; set; }
        public int ImgWidth { get; set; }
        /// <summary>
        /// This is rebuilt on each read, so a 4000 by 3000 Format24bppRgb image gives
        /// "4000x3000x16M".
        /// </summary>
        public string SizeStr => $"{ImgWidth}x{ImgHeight}x{NbColors}";
        public string NbColors { get; set; } = "";
        /// <summary>
        /// A zero-tick DateTime marks a date that was never read, for example when the file is
        /// missing or an exception came first.
        /// </summary>
        public DateTime AccessDate { get; set; } = new DateTime(0);
        public DateTime ModifDate { get; set; } = new DateTime(0);
        public DateTime CreateDate { get; set; } = new DateTime(0);
        public DateTime ExifDate { get; set; } = new DateTime(0);
        public string Message { get; set; } = "";

        public JpegInfos()
        { }
        public JpegInfos(string FileName)
        {
            if (!File.Exists(FileName)) { Message = "Fichier non trouvé"; return; }
            Image img = null;
            try
            {
                CreateDate = File.GetCreationTime(FileName);
                ModifDate = File.GetLastWriteTime(FileName);
                AccessDate = File.GetLastAccessTime(FileName);

                img = Image.FromFile(FileName);
                ImgWidth = img.Width;
                ImgHeight = img.Height;
                if (img.PropertyIdList.Contains(0x9003))
                {   // Exif DateTimeOriginal
                    string str1 = Encoding.UTF8.GetString(img.GetPropertyItem(0x9003).Value);
                    // The text ends in a NUL. Removing it and turning only the date part's colons
                    // into dashes turns "YYYY:MM:DD hh:mm:ss" into "YYYY-MM-DD hh:mm:ss", which
                    // DateTime.Parse accepts.
                    string[] parts = str1.Replace("\0", "").Split(' ');
                    parts[0] = parts[0].Replace(':', '-');
                    str1 = string.Join(" ", parts);
                    ExifDate = DateTime.Parse(str1);

                }
                switch (img.PixelFormat.ToString())
                {
                    case "Format1bppIndexed": NbColors = "2"; break;
                    case "Format4bppIndexed":
                    case "Format8bppIndexed":
                        NbColors = "Index"; break;
                    case "Format16bppRgb555": NbColors = "32K"; break;
                    case "Format16bppRgb565": NbColors = "64K"; break;
                    case "Format16bppArgb1555": NbColors = "32K"; break;
                    case "Format16bppGrayScale": NbColors = "64KNB"; break;
                    case "Format24bppRgb": NbColors = "16M"; break;
                    case "Format32bppRgb":
                    case "Format32bppArgb":
                    case "Format32bppPArgb": NbColors = "16M"; break;
                    case "Format48bppRgb": NbColors = "256T"; break;
                    case "Format64bppArgb":
                    case "Format64bppPArgb": NbColors = "256T"; break;
                    default: NbColors = "???"; break;
                }
                // Indexed formats get their real palette size, for example "256".
                if (NbColors == "Index") NbColors = img.Palette.Entries.Length.ToString();

                // Setting img to null leaves the finally block nothing to dispose here. That block
                // still releases the image when an exception skips this line.
                img.Dispose(); img = null;
            }
            catch (Exception e) { Message = e.Message; Console.WriteLine("{0} =>\n{1}\n", FileName, e.Message); }
            finally { img?.Dispose(); img = null; }
        }
    }
}
