using System.Collections.ObjectModel;

namespace Welririx.UI.Web.Controls
{
    /// <summary>
    /// The columns of a grid, in display order.
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        /// <summary>
        /// Puts the column at index; the column there and every later one move one to the right.
        /// </summary>
        public void InsertAt(int index, GridColumn column)
        {
            Insert(index, column);
        }
    }
}
