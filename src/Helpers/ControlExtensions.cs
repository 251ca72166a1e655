using System.Windows.Forms;

namespace Ralmevik.Cps.Helpers
{
    static class ControlExtensions
    {
        /// <summary>
        /// The Tag of the first selected item, or default when nothing is selected.
        /// </summary>
        public static T GetSelectedTag<T>(this ListView listView) where T : class
        {
            return listView.SelectedItems.Count == 0 ? null : listView.SelectedItems[0].Tag as T;
        }

        /// <summary>
        /// The index of the first selected item, or -1 when nothing is selected.
        /// </summary>
        public static int GetSelecteIndex(this ListView listView)
        {
            return listView.SelectedIndices.Count == 0 ? -1 : listView.SelectedIndices[0];
        }

        /// <summary>
        /// The row under the client coordinate y, or -1 over a blank area.
        /// </summary>
        public static int GetRowIndexAt(this DataGridView grid, int y)
        {
            return grid.HitTest(0, y).RowIndex;
        }
    }
}
