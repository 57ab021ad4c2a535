/*
 * Orders ListViewItem objects by their Text, ignoring case; both arguments are expected to be
 * ListViewItems.
 */
using System.Collections;
using System.Windows.Forms;
namespace CatchYourDream
{
    public class ListSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            ListViewItem tx = x as ListViewItem;
            ListViewItem ty = y as ListViewItem;

            return string.Compare(tx.Text, ty.Text, true);
        }
    }
}
