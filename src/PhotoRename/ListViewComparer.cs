using System;
using System.Collections;
using System.Windows.Forms;

namespace PhotoRename
{
	/// <summary>
	/// Sorts the list on the texts of one column. The date column compares as dates, an empty
	/// date before any date.
	/// </summary>
	public class ListViewComparer : IComparer
	{
		private int Column;
		private SortOrder Order;

		public ListViewComparer(int column, SortOrder order) {
			Column = column;
			Order = order;
		}

		public int Compare(object x, object y) {
			string s1 = ((ListViewItem)x).SubItems[Column].Text;
			string s2 = ((ListViewItem)y).SubItems[Column].Text;
			int Result;
			if (Column == (int)ColNames.Date) {
				// Un texte vide ne se lit pas et reste à DateTime.MinValue
				DateTime d1, d2;
				DateTime.TryParse(s1, out d1);
				DateTime.TryParse(s2, out d2);
				Result = DateTime.Compare(d1, d2);
			}
			else
				Result = String.Compare(s1, s2);
			return Order == SortOrder.Descending ? -Result : Result;
		}
	}
}
