namespace Welririx.UI.Web.Controls
{
    /// <summary>
    /// A grid of the application's pages. The address locale workhorses lay out its columns; it
    /// holds them and renders nothing, which is the pages' part.
    /// </summary>
    public class Grid
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
    }
}
