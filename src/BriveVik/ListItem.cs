/*
 * Pairs any object in Tag with display Text; ToString returns Text, so list controls that show
 * items through ToString display it.
 */
using System;

namespace BriveVik
{
    public class ListItem
    {
        public Object Tag { get; set; }
        public string Text { get; set; }
        public ListItem()
        {
        }
        public ListItem(Object obj, string display)
        {
            Tag = obj;
            Text = display;
        }
        public override string ToString()
        {
            return Text;
        }
    }
}
