/*
 * xUnit tests for the BriveVik helpers: reading, writing and cleaning the ini, the inline
 * recent-files menu, window positions, the string helpers and the automatic update check. Both
 * classes derive from TempSettings and write their own ini files under Dir. The update test starts
 * a local HTTP server, reaches it as a proxy and then reads its log.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BriveVik;
using Xunit;

namespace PhotoRename.Tests
{
    public class LibraryTests : TempSettings
    {
        [Fact]
        public void Ini_values_round_trip_and_fall_back_to_their_default()
        {
            // The "sub" folder does not exist yet, so the first write also has to create it.
            string Ini = Path.Combine(Dir, "sub", "a.ini");
            ProfileString.SetPrivateParam("S", "Str", "a b=c", Ini);
            ProfileString.SetPrivateParam("S", "Bool", true, Ini);
            ProfileString.SetPrivateParam("S", "Int", -42, Ini);
            ProfileString.SetPrivateParam("S", "Long", 36000000000L, Ini);
            // Writing Int a second time replaces its line, so 7 is read back, not -42.
            ProfileString.SetPrivateParam("S", "Int", 7, Ini);
            // The value keeps its own '=' because only the first one on the line separates it from
            // the key.
            Assert.Equal("a b=c", ProfileString.GetPrivateParam("S", "Str", "", Ini));
            Assert.True(ProfileString.GetPrivateParam("S", "Bool", false, Ini));
            Assert.Equal(7, ProfileString.GetPrivateParam("S", "Int", 0, Ini));
            Assert.Equal(36000000000L, ProfileString.GetPrivateParam("S", "Long", 0L, Ini));

            Assert.Equal("def", ProfileString.GetPrivateParam("S", "Missing", "def", Ini));
            Assert.Equal(5, ProfileString.GetPrivateParam("Other", "Int", 5, Ini));
            // "a b=c" parses neither as int nor as bool, so the defaults 5 and true come back.
            Assert.Equal(5, ProfileString.GetPrivateParam("S", "Str", 5, Ini));
            Assert.True(ProfileString.GetPrivateParam("S", "Str", true, Ini));
            // A file that does not exist also yields the default.
            Assert.Equal(3L, ProfileString.GetPrivateParam("S", "Str", 3L, Path.Combine(Dir, "none.ini")));

            // the program's own ini
            ProfileString.SetIniParam("Columns", "0", 154);
            ProfileString.SetIniParam("Options", "UpdateSearch", false);
            Assert.Equal(154, ProfileString.GetIniParam("Columns", "0", 0));
            Assert.False(ProfileString.GetIniParam("Options", "UpdateSearch", true));
            // The first write to the program's ini creates it, folder included.
            Assert.True(File.Exists(ProfileString.IniFileName));
        }

        [Fact]
        public void Sections_are_listed_in_file_order_and_deleted()
        {
            string Ini = Path.Combine(Dir, "b.ini");
            // The file does not exist yet, so there are no sections.
            Assert.Empty(ProfileString.GetPrivateParamSections(Ini));
            ProfileString.SetPrivateParam("1.0.0", "k", "v1", Ini);
            ProfileString.SetPrivateParam("0.9.0", "k", "v2", Ini);
            ProfileString.SetPrivateParam("2.0.0", "k", "v3", Ini);
            // New sections are appended, so the list follows the order of writing, not a sort.
            Assert.Equal(new[] { "1.0.0", "0.9.0", "2.0.0" }, ProfileString.GetPrivateParamSections(Ini));

            ProfileString.DelPrivateSection("0.9.0", Ini);
            Assert.Equal(new[] { "1.0.0", "2.0.0" }, ProfileString.GetPrivateParamSections(Ini));
            // Deleting the middle section leaves the one after it readable.
            Assert.Equal("v3", ProfileString.GetPrivateParam("2.0.0", "k", "", Ini));
            Assert.Equal("", ProfileString.GetPrivateParam("0.9.0", "k", "", Ini));
        }

        [Fact]
        public void IniFileClean_removes_empty_keys_and_empty_sections()
        {
            // File2 and the only key of Empty have empty values, so cleaning drops them and then
            // the Empty section.
            ProfileString.SetIniParam("MRU", "File1", "x.prc");
            ProfileString.SetIniParam("MRU", "File2", "");
            ProfileString.SetIniParam("Empty", "File1", "");
            ProfileString.IniFileClean();
            Assert.Equal(new[] { "MRU" }, ProfileString.GetPrivateParamSections(ProfileString.IniFileName));
            Assert.Equal("x.prc", ProfileString.GetIniParam("MRU", "File1", ""));
            Assert.DoesNotContain("File2", File.ReadAllText(ProfileString.IniFileName));
        }

        [Fact]
        public void Recent_files_menu_orders_caps_removes_and_keeps_its_files()
        {
            var Owner = new ToolStripMenuItem("Fichier");
            var Placeholder = new ToolStripMenuItem("(Fichiers récents)");
            Owner.DropDownItems.AddRange(new ToolStripItem[] { new ToolStripMenuItem("Ouvrir"), Placeholder, new ToolStripMenuItem("Quitter") });
            string Clicked = null;
            // The menu keeps at most three files; a click reports the entry's zero-based index and
            // its file.
            var Mru = new MruStripMenuInline(Owner, Placeholder, (n, f) => Clicked = n + ":" + f, 3);

            foreach (string f in new[] { "a", "b", "c", "d" })
                Mru.AddFile(f);
            // A fourth file pushes out the oldest one, a.
            Assert.Equal(-1, Mru.FindFilenameNumber("a"));
            // Adding a file already in the list moves it to the front: d, c, b becomes c, d, b.
            Mru.AddFile("c");
            Assert.Equal(0, Mru.FindFilenameNumber("c"));
            Assert.Equal(1, Mru.FindFilenameNumber("d"));
            // b, at index 2, is moved first, giving b, c, d, shown as items numbered from 1 right
            // after the placeholder, which is hidden.
            Mru.SetFirstFile(Mru.FindFilenameNumber("b"));
            Assert.Equal(new[] { "Ouvrir", "(Fichiers récents)", "&1 b", "&2 c", "&3 d", "Quitter" }, Texts(Owner));
            Assert.False(Placeholder.Available);
            // Item 3 is "&2 c", so the handler gets index 1 and "c".
            Owner.DropDownItems[3].PerformClick();
            Assert.Equal("1:c", Clicked);

            Mru.SaveMRU();
            var Reloaded = new MruStripMenuInline(new ToolStripMenuItem(), new ToolStripMenuItem(), null, 3);
            Reloaded.LoadMRU();
            // A new menu loads the saved list in the same order, with d still third.
            Assert.Equal(2, Reloaded.FindFilenameNumber("d"));

            foreach (string f in new[] { "b", "c", "d" })
                Mru.RemoveFile(f);
            // With no files left, the entries are gone and the placeholder shows again.
            Assert.Equal(new[] { "Ouvrir", "(Fichiers récents)", "Quitter" }, Texts(Owner));
            Assert.True(Placeholder.Available);
        }

        private static string[] Texts(ToolStripMenuItem Menu)
        {
            var Result = new string[Menu.DropDownItems.Count];
            for (int i = 0; i < Result.Length; i++)
                Result[i] = Menu.DropDownItems[i].Text;
            return Result;
        }

        [Fact]
        public void Window_position_is_restored_only_once_stored()
        {
            var Frm = new Form { Name = "wTest", StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(30, 40, 500, 300) };
            // Nothing is stored for wTest yet, so the bounds stay as they were set.
            WindowPos.RestorePos(Frm, false);
            Assert.Equal(new Rectangle(30, 40, 500, 300), Frm.Bounds);
            WindowPos.StorePos(Frm);

            var Again = new Form { Name = "wTest", Bounds = new Rectangle(0, 0, 200, 100) };
            // PositionOnly takes the stored 30, 40 but keeps the 200 by 100 size.
            WindowPos.RestorePos(Again, true);
            Assert.Equal(new Rectangle(30, 40, 200, 100), Again.Bounds);
            WindowPos.RestorePos(Again, false);
            Assert.Equal(new Rectangle(30, 40, 500, 300), Again.Bounds);
        }

        [Fact]
        public void String_extensions_edge_cases()
        {
            Assert.True(Extensions.IsNumeric("00"));
            Assert.False(Extensions.IsNumeric("XX"));
            Assert.False(Extensions.IsNumeric(""));
            Assert.Equal("{$}_", "{$}_photo.jpg".Left(4));
            Assert.Equal("ab", "ab".Left(4));
            // The date is formatted with the current culture, the one IsDate parses with, so the
            // check holds on any locale.
            Assert.True(new System.DateTime(2019, 7, 14).ToString("d").IsDate());
            // Neither 32 nor 13 can be a month, so no culture's day and month order reads this
            // text.
            Assert.False("32/13/2019".IsDate());
        }

        [Fact]
        public void Object_properties_are_listed_with_null_values()
        {
            // Each property gives its name, a tab and its text, a null value giving empty text,
            // and the lines are joined by a newline.
            Assert.Equal("Name\tx\nTag\t", NorvivoDiv.ListObjectProps(new { Name = "x", Tag = (string)null }));
        }
    }

    public class UpdateSearchTests : TempSettings
    {
        /// <summary>
        /// With no newer version on the update server (its stand-in, reached through http_proxy
        /// as start.sh does), the automatic check asks it once, with this machine's id, and says
        /// nothing.
        /// </summary>
        [Fact]
        public void Automatic_check_asks_the_server_with_the_machine_id()
        {
            // Binding to port 0 lets the system pick a free port, which is released at once so the
            // server can take it.
            var Free = new TcpListener(IPAddress.Loopback, 0);
            Free.Start();
            int Port = ((IPEndPoint)Free.LocalEndpoint).Port;
            Free.Stop();
            // Goes up five folders from the test output folder to reach the folder that holds
            // stubs.
            string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            var Server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"",
                Path.Combine(Root, "stubs", "update-server", "server.py"), Port, Dir)) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Waits for the server's first line, so it is listening before the check runs.
                Assert.StartsWith("update server", Server.StandardOutput.ReadLine());
                // http_proxy is set for the whole test process and is not restored afterwards.
                Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port);
                UpdateSearch.DoUpdSearch(false);
            }
            finally
            {
                // The server is killed even when the check throws, so it never outlives the test.
                Server.Kill();
            }
            // The log is read only after Kill, once the output has ended.
            string Log = Server.StandardOutput.ReadToEnd();
            // The check must have sent a GET that carries app, a three-part version and an id made
            // of word characters.
            Assert.Matches(@"GET http://updates\.example/downloads/apps/version\.php\?app=[^&]+&version=\d+\.\d+\.\d+&id=\w+ ", Log);
        }
    }
}
