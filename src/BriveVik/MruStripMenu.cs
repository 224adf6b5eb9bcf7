/*
 * Keeps the recent files as an in-memory list and stores them in the ini "MRU" section under the
 * keys File1 to FileN through ProfileString. LoadMRU fills the list from the ini and SaveMRU
 * writes it back. Every call that changes the list calls ShowEntries, so the derived class redraws
 * the menu after each change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriveVik
{
    /// <summary>
    /// Recent files list, most recent first, kept in the program's ini. A file's number is its
    /// place in the list, from 0. How the entries are shown is left to the derived class.
    /// </summary>
    public abstract class MruStripMenu
    {
        public delegate void ClickedHandler(int number, String filename);

        private const string IniSection = "MRU";

        protected ToolStripMenuItem recentFileMenuItem;
        protected ClickedHandler clickedHandler;
        protected int maxEntries;
        protected List<string> files = new List<string>();

        protected MruStripMenu(ToolStripMenuItem recentFileMenuItem, ClickedHandler clickedHandler, int maxEntries)
        {
            this.recentFileMenuItem = recentFileMenuItem;
            this.clickedHandler = clickedHandler;
            this.maxEntries = maxEntries;
        }

        protected abstract void ShowEntries();

        public void LoadMRU()
        {
            files.Clear();
            // Keys start at File1. Empty and repeated values are skipped, so numbers close up:
            // File1="a", File2="", File3="a", File4="b" gives a at 0 and b at 1.
            for (int i = 1; i <= maxEntries; i++)
            {
                string File = ProfileString.GetIniParam(IniSection, "File" + i.ToString(), "");
                if (File != "" && !files.Contains(File))
                    files.Add(File);
            }
            ShowEntries();
        }

        /// <summary>
        /// Unused places are written empty, so that IniFileClean removes them.
        /// </summary>
        public void SaveMRU()
        {
            for (int i = 1; i <= maxEntries; i++)
                ProfileString.SetIniParam(IniSection, "File" + i.ToString(), i <= files.Count ? files[i - 1] : "");
        }

        public void AddFile(string filename)
        {
            // Removing first moves a known file to the front instead of listing it twice.
            files.Remove(filename);
            files.Insert(0, filename);
            // With maxEntries 4 and four files listed, a new file makes the count 5, and
            // RemoveRange(4, 1) drops the oldest.
            if (files.Count > maxEntries)
                files.RemoveRange(maxEntries, files.Count - maxEntries);
            ShowEntries();
        }

        public void RemoveFile(string filename)
        {
            files.Remove(filename);
            ShowEntries();
        }

        public int FindFilenameNumber(string filename)
        {
            // Gives -1 when the file is not listed.
            return files.IndexOf(filename);
        }

        public void SetFirstFile(int number)
        {
            // Number 0 is already first, and numbers out of range are ignored without a redraw.
            if (number <= 0 || number >= files.Count)
                return;
            string File = files[number];
            files.RemoveAt(number);
            files.Insert(0, File);
            ShowEntries();
        }
    }
}
