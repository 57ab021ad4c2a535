/*
 * Orders TreeNodes so that nodes with a Tag come before nodes without one, and nodes in the same
 * group sort by Text, ignoring case.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
namespace CatchYourDream
{
    public class NodeSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            TreeNode tx = x as TreeNode;
            TreeNode ty = y as TreeNode;

            if (tx.Tag == null && ty.Tag == null)//Wenn beide Tags Tagebücher Sind
            {
                return string.Compare(tx.Text, ty.Text, true);
            }
            else if (tx.Tag == null)
            {
                // An untagged x goes after a tagged y; e.g. untagged "A" against tagged "Z"
                // returns 1, so "Z" comes first.
                return 1;
            }
            else if (ty.Tag == null)
            {
                return -1;
            }
            else
            {
                return string.Compare(tx.Text, ty.Text, true);
            }
        }
    }
}
