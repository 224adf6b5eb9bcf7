using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriveVik
{
    /// <summary>
    /// Shows the recent files in the owning menu itself, one numbered item per file, in the
    /// place of the placeholder item, which shows only while the list is empty.
    /// </summary>
    public class MruStripMenuInline : MruStripMenu
    {
        private ToolStripMenuItem owningMenu;
        private List<ToolStripMenuItem> entries = new List<ToolStripMenuItem>();

        public MruStripMenuInline(ToolStripMenuItem owningMenu, ToolStripMenuItem recentFileMenuItem, ClickedHandler clickedHandler, int maxEntries)
            : base(recentFileMenuItem, clickedHandler, maxEntries)
        {
            this.owningMenu = owningMenu;
        }

        protected override void ShowEntries()
        {
            foreach (ToolStripMenuItem Entry in entries)
                owningMenu.DropDownItems.Remove(Entry);
            entries.Clear();

            int Place = owningMenu.DropDownItems.IndexOf(recentFileMenuItem);
            for (int i = 0; i < files.Count; i++)
            {
                int Number = i;
                string File = files[i];
                ToolStripMenuItem Entry = new ToolStripMenuItem(String.Format("&{0} {1}", i + 1, File));
                Entry.Click += (sender, e) => clickedHandler(Number, File);
                owningMenu.DropDownItems.Insert(Place + 1 + i, Entry);
                entries.Add(Entry);
            }
            recentFileMenuItem.Available = files.Count == 0;
        }
    }
}
