using System.Web.UI.WebControls;

namespace Welririx.UI.Web.Controls
{
    /// <summary>
    /// One column of a grid: what it shows (Bind, a path or a bracketed template on the business
    /// object), its header, how it sorts and where its zoom link leads.
    /// </summary>
    public class GridColumn
    {
        public string ID { get; set; }

        public string DisplayName { get; set; }

        public string Bind { get; set; }

        public string Moniker { get; set; }

        public string SortAs { get; set; }

        public string Zoom { get; set; }

        public string ZoomColumn { get; set; }

        public string InternalColumnID { get; set; }

        public bool HideAlways { get; set; }

        public Unit Width { get; set; }

        public DataType DataType { get; set; }
    }
}
