/*
 * Orders ListViewItems by the text of the subitem at column col using string.Compare. Any order
 * string other than "ASC" swaps the operands, which sorts descending.
 */
using System.Collections;
using System.Windows.Forms;

namespace ZEN_Manager.Classes
{
    class ListViewItemComparer : IComparer
    {
        private int col;
        private string ord;
        public ListViewItemComparer()
        {
            col = 0;
            ord = "ASC";
        }
        //Contruttore parametrico
        public ListViewItemComparer(int Colonna, string Ordine)
        {
            col = Colonna;
            ord = Ordine;
        }

        /// <summary>
        /// Arguments that are not ListViewItems throw on the cast, and a col past SubItems throws.
        /// </summary>
        public int Compare(object x, object y)
        {
            if (ord == "ASC")
                return string.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            else
                return string.Compare(((ListViewItem)y).SubItems[col].Text, ((ListViewItem)x).SubItems[col].Text);
        } 
    }
}
