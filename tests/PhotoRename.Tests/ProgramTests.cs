/*
 * Tests the photo renamer end to end. Each test copies sample photos from the Data folder into the
 * temporary folder that TempSettings creates for it. It then loads them into the main window's
 * list through that window's private add method, renames the checked items with Common.Rename and
 * compares the file names on disk with the expected ones. The other tests check name formatting,
 * suffix index masks, a configuration save and load round trip, and date-column sorting.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PhotoRename.Tests
{
    public class ProgramTests : TempSettings
    {
        /// <summary>
        /// Resolved against the test binaries' folder rather than the working directory, so the
        /// sample photos must be copied next to the built tests.
        /// </summary>
        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// Copies a sample under a new name into Dir and returns its full path; File.Copy throws if
        /// the target exists, so names within one test must differ.
        /// </summary>
        private string Photo(string Source, string Name)
        {
            string FilePath = Path.Combine(Dir, Name);
            File.Copy(Path.Combine(Data, Source), FilePath);
            return FilePath;
        }

        /// <summary>
        /// Adds the photos as the menu, drag and drop or the command line do, and returns the list.
        /// </summary>
        private static ListView AddThroughMainWindow(params string[] Files)
        {
            var Main = new wMain();
            // The object array holds Files as one argument, so the whole string array reaches
            // AddFiles instead of being spread; GetMethod and GetField return null if the private
            // names "AddFiles" or "lvwFiles" change.
            typeof(wMain).GetMethod("AddFiles", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, new object[] { Files });
            return (ListView)typeof(wMain).GetField("lvwFiles", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
        }

        [Fact]
        public void Rename_names_photos_after_their_exif_date()
        {
            // Five files go in but only four are listed: notes.txt stays out while the .jfif copy
            // is kept.
            ListView Lvw = AddThroughMainWindow(Photo("exif.jpg", "p1.jpg"), Photo("exif.jpg", "p2.jpg"),
                Photo("exif.jpg", "p3.jfif"), Photo("noexif.jpg", "none.jpg"), Photo("noexif.jpg", "notes.txt"));
            Assert.Equal(4, Lvw.Items.Count);

            var Config = new ConfigClass();
            Config.SetIsDateSep(Config.eDateSepAM, true);
            Config.SetIsDateSep(Config.eDateSepMJ, true);
            Config.DateSep = "-";
            Config.DateTimeSep = "_";
            Common.Rename(Lvw.CheckedItems, Config);

            string[] Names = Array.ConvertAll(Directory.GetFiles(Dir), f => Path.GetFileName(f));
            Array.Sort(Names, StringComparer.Ordinal);
            // The three copies share one EXIF date, so the second .jpg takes the _01 suffix, while
            // the .jfif doesn't collide because its extension differs. none.jpg keeps its name
            // under the default settings. Ordinal order puts ".jfif" before ".jpg" ('f' < 'p') and
            // ".jpg" before "_01" ('.' < '_').
            Assert.Equal(new[] { "2019-07-14_103000.jfif", "2019-07-14_103000.jpg", "2019-07-14_103000_01.jpg", "none.jpg", "notes.txt" }, Names);
            // After renaming, each item's Name key must be its new full path, built from the
            // folder column and the new name.
            foreach (ListViewItem Item in Lvw.Items)
                Assert.Equal(Path.Combine(Item.SubItems[1].Text, Item.Text), Item.Name);
        }

        [Fact]
        public void Rename_uses_the_file_date_when_asked_and_there_is_no_exif_date()
        {
            ListView Lvw = AddThroughMainWindow(Photo("noexif.jpg", "none.jpg"));
            var Infos = (JpegInfos)Lvw.Items[0].Tag;
            // The expected date is the earlier of the creation and access times, minus DateOffset
            // as checked below; Uppercase turns the extension into ".JPG".
            DateTime FileDate = Infos.CreateDate < Infos.AccessDate ? Infos.CreateDate : Infos.AccessDate;
            var Config = new ConfigClass { NotExif = (byte)Not.UseFileDate, Extension = (byte)Extension.Uppercase,
                DateOffset = new TimeSpan(1, 30, 0) };

            Common.Rename(Lvw.CheckedItems, Config);

            Assert.Equal((FileDate - Config.DateOffset).ToString("yyyyMMddHHmmss") + ".JPG", Path.GetFileName(Directory.GetFiles(Dir)[0]));
        }

        [Fact]
        public void Name_format_joins_prefix_date_time_separators_postfix_and_suffix_index()
        {
            var Config = new ConfigClass { Prefix = "IMG", Postfix = "x", DateSep = "-", DateTimeSep = "_", TimeSep = "h" };
            Config.SetIsDateSep(Config.eDateSepAM, true);
            Config.SetIsDateSep(Config.eDateSepMJ, true);
            Config.SetIsTimeSep(Config.eTimeSepHM, true);
            Config.SetIsTimeSep(Config.eTimeSepMS, true);
            var Gdh = new DateTime(2019, 7, 4, 9, 5, 3);
            // 2019-07-04 09:05:03 gives "2019-07-04" and "09h05m03"; with "h" as time separator
            // the minutes are followed by "m".
            Assert.Equal("IMG2019-07-04_09h05m03x", Config.FormatGDH(Gdh));

            // no time part: no date-time separator; time separator other than "h" stays as it is
            Config.TimeSep = ".";
            Config.SetIsTimeDigit(Config.eTimeDigitS, false);
            // Without seconds the separator after the minutes still stays.
            Assert.Equal("IMG2019-07-04_09.05.x", Config.FormatGDH(Gdh));
            Config.SetIsTimeDigit(Config.eTimeDigitH, false);
            Config.SetIsTimeDigit(Config.eTimeDigitM, false);
            Config.SetIsDateDigit(Config.eDateDigitJ, false);
            Assert.Equal("IMG2019-07-x", Config.FormatGDH(Gdh));

            // suffix indices: digits with a "00" mask, letters with an "XX" mask
            Assert.Equal("07", Common.FormatIndice(7, "00"));
            // The expected values fit index minus one written in base 26 with A as zero and padded
            // with A: 2 gives 1, "AB"; 27 gives 26, one 26 and no remainder, "BA".
            Assert.Equal("AB", Common.FormatIndice(2, "XX"));
            Assert.Equal("BA", Common.FormatIndice(27, "XX"));
        }

        [Fact]
        public void Configuration_saved_then_loaded_gives_the_same_values()
        {
            string FilePath = Path.Combine(Dir, "conf.prc");
            var Config = new ConfigClass { Prefix = "P", Postfix = "Q", DateSep = " ", TimeSep = "h", DateTimeSep = "_",
                IsSuffix = true, SuffixType = (byte)Suffix.Letters, SuffixDigits = 3, SuffixStartNum = 5, SuffixSepar = " ",
                NotExif = (byte)Not.AskForDate, Extension = (byte)Extension.Lowercase, Jpeg2jpg = true, DateOffset = TimeSpan.FromHours(1) };
            Config.SetIsDateSep(Config.eDateSepMJ, true);
            Config.SetIsTimeDigit(Config.eTimeDigitS, false);
            Assert.True(Config.Save(FilePath));

            var Loaded = new ConfigClass();
            Assert.True(Loaded.Load(FilePath));
            // A freshly loaded configuration counts as unmodified and remembers the path it came
            // from.
            Assert.False(Loaded.Modified);
            Assert.Equal(FilePath, Loaded.FilePath);
            Assert.Equal(TimeSpan.FromHours(1), Loaded.DateOffset);
            // The separator and digit flags aren't in the property list below, so they are
            // compared through the names they produce.
            Assert.Equal(Config.FormatGDH(DateTime.Now), Loaded.FormatGDH(DateTime.Now));
            foreach (string Name in new[] { "Prefix", "Postfix", "DateSep", "TimeSep", "DateTimeSep", "IsSuffix", "SuffixType",
                "SuffixDigits", "SuffixStartNum", "SuffixSepar", "NotExif", "Extension", "Jpeg2jpg" })
            {
                // Each name must match a public property of ConfigClass, or GetProperty returns
                // null.
                PropertyInfo P = typeof(ConfigClass).GetProperty(Name);
                Assert.Equal(P.GetValue(Config), P.GetValue(Loaded));
            }
        }

        [Fact]
        public void Date_column_sorts_as_dates_with_empty_dates_first()
        {
            // Dates are written in the current culture's "G" format, so the comparer must read
            // them as dates, not as text.
            var Later = Item(new DateTime(2019, 1, 5).ToString("G"));
            var Earlier = Item(new DateTime(2018, 12, 31).ToString("G"));
            var None = Item("");
            var Items = new[] { Later, None, Earlier };

            Array.Sort(Items, (a, b) => new ListViewComparer((int)ColNames.Date, SortOrder.Ascending).Compare(a, b));
            Assert.Equal(new[] { None, Earlier, Later }, Items);
            // An empty date sorts first in ascending order and last in descending order.
            Array.Sort(Items, (a, b) => new ListViewComparer((int)ColNames.Date, SortOrder.Descending).Compare(a, b));
            Assert.Equal(new[] { Later, Earlier, None }, Items);
        }

        private static ListViewItem Item(string Date)
        {
            return new ListViewItem(new[] { "name", "path", Date });
        }
    }
}
