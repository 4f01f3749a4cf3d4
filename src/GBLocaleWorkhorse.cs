/*
 * Builds the GB address layouts for an address user interface through IAddressLocaleWorkhorse.
 * Eight public methods insert a preset set of GridColumn objects into the caller's grid. Each set
 * starts at the given index and fills consecutive positions, and every column binds to a property
 * path prefixed by strBusObj. The explicit interface members do four things: they return two fixed
 * page names, list the relationship-grid column IDs, build matching row arrays for either end of a
 * relationship, and copy display fields from one address to another. The class has no fields, so
 * calls share no state and may come in any order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.Core.Localization
{
    /// <summary>
    /// Every member works only on its arguments, so one instance can serve any number of grids and
    /// relationship lists without setup or reset.
    /// </summary>
    public class GBLocaleWorkhorse : IAddressLocaleWorkhorse
    {
        #region "Public Interface Methods"

        /// <summary>
        /// Inserts the compact-applet block/intersection column set into grid, starting at index.
        /// The columns go in the order written, at consecutive positions. index is a by-value copy,
        /// so the caller's variable does not move past the new columns. Callers must compute any
        /// later insert position themselves; here it is index + 14.
        /// </summary>
        public void InsertCompactAppletBlockIntersectionGridColumns(Welririx.UI.Web.Controls.Grid grid, int index,
     string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Set the columns in Compact
            Welririx.UI.Web.Controls.GridColumn col = new Welririx.UI.Web.Controls.GridColumn();

            // Invisible Column, containing AddressKey, and used for sorting states
            col.ID = "AddressKey";
            // The hidden key column is the first insert in every set in this class, so after any
            // call grid.Columns[index] is the AddressKey column and the first visible column sits
            // at index + 2.
            col.DisplayName = "AddressKey";
            // Bind is the business-object name joined to a property path: with strBusObj "Addr"
            // this gives "Addr.AddressKey". A null strBusObj concatenates as an empty string,
            // which gives ".AddressKey".
            col.Bind = strBusObj + ".AddressKey";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            // InsertAt(index++, col) inserts at the current value and then advances it. With index
            // 3, this column goes to 3, StNoSortAs to 4, and so on, each one slot after the last.
            grid.Columns.InsertAt(index++, col);

            // Invisible Column, containing Sort As number, sorts numbers properly
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "StNoSortAs";
            col.DisplayName = "StNoSortAs";
            col.Bind = strBusObj + ".HouseNumberSortAs";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            // In the compact-applet sets this column binds HouseNumberSortAs. The full-applet sets
            // and both relationship row builders use HouseNoSortAs, so a rename of either property
            // has to be matched in the methods that use it.
            grid.Columns.InsertAt(index++, col);


            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr1";
            col.DisplayName = "Type";
            col.Bind = strBusObj + ".Type";
            col.Moniker = strMoniker;
            // new Unit("45") parses a number with no unit suffix, which Unit reads as pixels, so
            // this column is 45 px wide. The two hidden columns are given no Width.
            col.Width = new Unit("45");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "AddressStatus";
            col.DisplayName = "Status";
            // The nested path reads the Code of the status object rather than the object itself.
            // With strBusObj "Addr" it becomes "Addr.AddressStatus.Code", the same value the
            // relationship rows put under the AddressStatus ID.
            col.Bind = strBusObj + ".AddressStatus.Code";
            col.Moniker = strMoniker;
            col.Width = new Unit("55");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr2";
            col.DisplayName = "House #";
            col.Bind = strBusObj + ".HouseNumber";
            col.Moniker = strMoniker;
            col.Width = new Unit("50");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "PrimaryStreet";
            col.DisplayName = "Street Name";
            col.Bind = strBusObj + ".StreetName";
            col.Moniker = strMoniker;
            col.Width = new Unit("150");
            // SortAs is a comma-separated key list. As written, the street key leads, followed by
            // town and county, and the house-number sort value and raw house number come last.
            col.SortAs = "GBSTNAME,GBTOWN,GBCOUNTY,GBHOUSENOSORTAS,GBHOUSENO";
            // Zoom is wired only on PrimaryStreet, and only when strZoomCol is exactly
            // "AddressKey". string.Equals compares ordinally and case-sensitively, so
            // "addresskey", "" or null leave both ZoomColumn and Zoom unset. The null test runs
            // first, so Equals is never called on null.
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                col.ZoomColumn = strZoomCol;
                // ZoomColumn can be set without Zoom. With strZoomCol "AddressKey" and strZoom
                // null, ZoomColumn gets "AddressKey" and Zoom keeps whatever the new GridColumn
                // started with.
                if (!(strZoom == null))
                {
                    col.Zoom = strZoom;
                }
            }
            // PrimaryStreet is the sixth insert of this set, so it lands at index + 5, after
            // AddressKey, StNoSortAs, Type, Status and House #.
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr5";
            col.DisplayName = "Street Type";
            // Street type, like status, is bound through its Code rather than the object, giving
            // "Addr.StreetType.Code" for strBusObj "Addr".
            col.Bind = strBusObj + ".StreetType.Code";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr8";
            col.DisplayName = "Town";
            col.Bind = strBusObj + ".Town";
            col.Moniker = strMoniker;
            col.Width = new Unit("80");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr9";
            col.DisplayName = "County";
            col.Bind = strBusObj + ".County";
            col.Moniker = strMoniker;
            col.Width = new Unit("45");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr10";
            col.DisplayName = "Post Code";
            col.Bind = strBusObj + ".PostCode";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr12";
            col.DisplayName = "Street #2 Name";
            col.Bind = strBusObj + ".Street2Name";
            col.Moniker = strMoniker;
            col.Width = new Unit("150");
            // The second and third street columns each sort by their own name key and then their
            // type key. Their lists are separate from the primary street's town and county list.
            col.SortAs = "ST2NAME, ST2TYPE";
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr13";
            col.DisplayName = "Street #2 Type";
            col.Bind = strBusObj + ".Street2Type.Code";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr16";
            col.DisplayName = "Street #3 Name";
            col.Bind = strBusObj + ".Street3Name";
            col.Moniker = strMoniker;
            col.Width = new Unit("150");
            col.SortAs = "ST3NAME, ST3TYPE";
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr17";
            col.DisplayName = "Street #3 Type";
            col.Bind = strBusObj + ".Street3Type.Code";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            // The addr IDs are not a fixed field map. addr17 is Street #3 Type here but Locality2
            // in the full-applet block-intersection set, so code that finds a column by ID must
            // know which layout was inserted.
            grid.Columns.InsertAt(index++, col);
        }

        /// <summary>
        /// Inserts six columns: the two hidden ones, Type, one composite address column, and
        /// name-only columns for the second and third streets. House number, street, town, county
        /// and post code are folded into the composite column instead of getting a column each.
        /// </summary>
        public void InsertCompactAppletCompactBlockIntersectionGridColumns(Welririx.UI.Web.Controls.Grid grid, int index,
     string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Set the columns in Compact
            Welririx.UI.Web.Controls.GridColumn col = new Welririx.UI.Web.Controls.GridColumn();

            // Invisible Column, containing AddressKey, and used for sorting states
            col.ID = "AddressKey";
            col.DisplayName = "AddressKey";
            col.Bind = strBusObj + ".AddressKey";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            // As in every set here, the two hidden columns come first, so Type lands at index + 2
            // and the composite column at index + 3.
            grid.Columns.InsertAt(index++, col);

            // Invisible Column, containing Sort As number, sorts numbers properly
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "StNoSortAs";
            col.DisplayName = "StNoSortAs";
            col.Bind = strBusObj + ".HouseNumberSortAs";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);


            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr1";
            col.DisplayName = "Type";
            col.Bind = strBusObj + ".Type";
            col.Moniker = strMoniker;
            col.Width = new Unit("45");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "PrimaryStreet";
            // displayName starts at NullDefault.StringDefault and is passed by ref. Whatever
            // LoadStringFromResourceFile leaves in it becomes the header, so if the call never
            // assigns it, the default value stays.
            String displayName = Welririx.Core.Business.NullDefault.StringDefault;
            // The same resource key and "Welririx.Property" argument are used by all four
            // composite columns in this class, so they all share one header text.
            ServerApplication.Strings.LoadStringFromResourceFile(ref displayName, "AddrGBFullApplet_GBGridAddressFieldDisplayText", "Welririx.Property");
            col.DisplayName = displayName;
            // This Bind is a template of bracketed property paths separated by spaces, not a
            // single path. With strBusObj "Addr" it reads "[Addr.HouseNumber] [Addr.StreetName]
            // [Addr.Town] [Addr.County] [Addr.PostCode]".
            col.Bind = "[" + strBusObj + ".HouseNumber] [" + strBusObj + ".StreetName] [" + strBusObj + ".Town] [" + strBusObj + ".County] [" + strBusObj + ".PostCode]";
            col.Moniker = strMoniker;
            col.Width = new Unit("200");
            // The sort list leads with street name even though house number comes first in the
            // template text. Its keys are written without the GB prefix that the fourteen-column
            // set uses, and they are passed on exactly as written.
            col.SortAs = "STNAME,TOWN,COUNTY,HOUSENOSORTAS,HOUSENO";
            // Same zoom rule as the other sets: ZoomColumn is set only for exactly "AddressKey",
            // and Zoom only when strZoom is also non-null.
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                col.ZoomColumn = strZoomCol;
                if (!(strZoom == null))
                {
                    col.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr11";
            col.DisplayName = "Street #2";
            // Even a single path is written in bracketed template form with a trailing space,
            // matching the composite column's Bind style.
            col.Bind = "[" + strBusObj + ".Street2Name] ";
            col.Moniker = strMoniker;
            col.Width = new Unit("130");
            col.SortAs = "ST2NAME";
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr15";
            col.DisplayName = "Street #3";
            col.Bind = "[" + strBusObj + ".Street3Name] ";
            col.Moniker = strMoniker;
            col.Width = new Unit("130");
            col.SortAs = "ST3NAME";
            // Sixth and last insert, so this set occupies index through index + 5.
            grid.Columns.InsertAt(index++, col);
        }

        /// <summary>
        /// Inserts only three columns: the two hidden ones and one composite PrimaryStreet column,
        /// which makes this the narrowest compact layout. The grid's other columns are not touched
        /// except by the inserts themselves.
        /// </summary>
        public void InsertCompactAppletCompactGridColumns(Welririx.UI.Web.Controls.Grid grid, int index,
        string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Set the columns in Compact
            Welririx.UI.Web.Controls.GridColumn col = new Welririx.UI.Web.Controls.GridColumn();


            // Invisible Column, containing AddressKey, and used for sorting states
            col.ID = "AddressKey";
            col.DisplayName = "AddressKey";
            col.Bind = strBusObj + ".AddressKey";
            col.Moniker = strMoniker;
            col.HideAlways = true;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            grid.Columns.InsertAt(index++, col);

            // Invisible Column, containing Sort As number, sorts numbers properly
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "StNoSortAs";
            col.DisplayName = "StNoSortAs";
            col.Bind = strBusObj + ".HouseNumberSortAs";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "PrimaryStreet";
            String displayName = Welririx.Core.Business.NullDefault.StringDefault;
            ServerApplication.Strings.LoadStringFromResourceFile(ref displayName, "AddrGBFullApplet_GBGridAddressFieldDisplayText", "Welririx.Property");
            col.DisplayName = displayName;
            // This template starts with FullStreetNumber instead of HouseNumber. With strBusObj
            // "Addr" its first part is "[Addr.FullStreetNumber]".
            col.Bind = "[" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".StreetName] [" + strBusObj + ".Town] [" + strBusObj + ".County] [" + strBusObj + ".PostCode]";
            col.Moniker = strMoniker;
            col.Width = new Unit("200");
            // The list ends with FULLSTNO where the other compact lists end with a house-number
            // key, matching the FullStreetNumber part of the template.
            col.SortAs = "GBSTNAME,GBTOWN,GBCOUNTY,GBHOUSENOSORTAS,FULLSTNO";
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                col.ZoomColumn = strZoomCol;
                if (!(strZoom == null))
                {
                    col.Zoom = strZoom;
                }
            }
            // Third and last insert: PrimaryStreet lands at index + 2.
            grid.Columns.InsertAt(index++, col);
        }

        /// <summary>
        /// Inserts ten columns, index through index + 9: two hidden, then Type, Status, Number,
        /// Street Name, Street Type, Town, County and Post Code. There are no second or third
        /// street columns.
        /// </summary>
        public void InsertCompactAppletDefaultGridColumns(Welririx.UI.Web.Controls.Grid grid, int index,
                string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Set the columns in Compact
            Welririx.UI.Web.Controls.GridColumn col = new Welririx.UI.Web.Controls.GridColumn();

            // Invisible Column, containing AddressKey, and used for sorting states
            col.ID = "AddressKey";
            col.DisplayName = "AddressKey";
            col.Bind = strBusObj + ".AddressKey";
            col.Moniker = strMoniker;
            col.HideAlways = true;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            grid.Columns.InsertAt(index++, col);

            // Invisible Column, containing Sort As number, sorts numbers properly
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "StNoSortAs";
            col.DisplayName = "StNoSortAs";
            col.Bind = strBusObj + ".HouseNumberSortAs";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);


            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr1";
            col.DisplayName = "Type";
            col.Bind = strBusObj + ".Type";
            col.Moniker = strMoniker;
            col.Width = new Unit("45");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "AddressStatus";
            col.DisplayName = "Status";
            col.Bind = strBusObj + ".AddressStatus.Code";
            col.Moniker = strMoniker;
            col.Width = new Unit("55");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr2";
            // Same addr2 ID and HouseNumber binding as the fourteen-column set, but the header
            // reads "Number" instead of "House #".
            col.DisplayName = "Number";
            col.Bind = strBusObj + ".HouseNumber";
            col.Moniker = strMoniker;
            col.Width = new Unit("50");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "PrimaryStreet";
            col.DisplayName = "Street Name";
            col.Bind = strBusObj + ".StreetName";
            col.Moniker = strMoniker;
            // Street name is 200 px here against 150 px in the fourteen-column set. Street Type
            // (70) and Town (100) are also wider than their counterparts there.
            col.Width = new Unit("200");
            col.SortAs = "GBSTNAME,GBTOWN,GBCOUNTY,GBHOUSENOSORTAS,GBHOUSENO";
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                col.ZoomColumn = strZoomCol;
                if (!(strZoom == null))
                {
                    col.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr5";
            col.DisplayName = "Street Type";
            col.Bind = strBusObj + ".StreetType.Code";
            col.Moniker = strMoniker;
            col.Width = new Unit("70");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr8";
            col.DisplayName = "Town";
            col.Bind = strBusObj + ".Town";
            col.Moniker = strMoniker;
            col.Width = new Unit("100");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr9";
            col.DisplayName = "County";
            col.Bind = strBusObj + ".County";
            col.Moniker = strMoniker;
            col.Width = new Unit("45");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr10";
            col.DisplayName = "Post Code";
            col.Bind = strBusObj + ".PostCode";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);
        }

        /// <summary>
        /// Inserts seventeen columns, AddressKey through Current. In order, their IDs equal entries
        /// three to nineteen of GetAddressRelationshipColumnIDs, so this set carries the address
        /// part of a relationship row column for column.
        /// </summary>
        public void InsertFullAppletBlockIntersectionGridColumns(Welririx.UI.Web.Controls.Grid grid, int index,
        string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {

            // Set the columns in Complete
            Welririx.UI.Web.Controls.GridColumn col = new Welririx.UI.Web.Controls.GridColumn();

            // Invisible Column, containing AddressKey, and used for sorting states
            col.ID = "AddressKey";
            col.DisplayName = "AddressKey";
            col.Bind = strBusObj + ".AddressKey";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);

            // Invisible Column, containing Sort As number, sorts numbers properly
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "StNoSortAs";
            col.DisplayName = "StNoSortAs";
            // Full-applet sets bind HouseNoSortAs, the same property the relationship row builders
            // put in the StNoSortAs slot.
            col.Bind = strBusObj + ".HouseNoSortAs";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr1";
            col.DisplayName = "Type";
            col.Bind = strBusObj + ".Type";
            col.Moniker = strMoniker;
            col.Width = new Unit("45");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "AddressStatus";
            col.DisplayName = "Status";
            col.Bind = strBusObj + ".AddressStatus.Code";
            col.Moniker = strMoniker;
            col.Width = new Unit("55");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr2";
            // In the full-applet sets addr2 is House Name and the number moves to addr3, while in
            // the compact sets addr2 holds the house number. The same ID therefore names different
            // fields in the two families.
            col.DisplayName = "House Name";
            col.Bind = strBusObj + ".HouseName";
            col.Moniker = strMoniker;
            col.Width = new Unit("80");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr3";
            col.DisplayName = "Number";
            col.Bind = strBusObj + ".HouseNumber";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr4";
            col.DisplayName = "Sub Unit House Name";
            col.Bind = strBusObj + ".SubUnitHouseName";
            col.Moniker = strMoniker;
            col.Width = new Unit("90");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "PrimaryStreet";
            col.DisplayName = "Street Name";
            col.Bind = strBusObj + ".StreetName";
            col.Moniker = strMoniker;
            col.Width = new Unit("100");
            // The full-applet key list inserts GBLOCALITY right after the street key, matching the
            // separate Locality column that follows.
            col.SortAs = "GBSTNAME,GBLOCALITY,GBTOWN,GBCOUNTY,GBHOUSENOSORTAS,GBHOUSENO";
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                col.ZoomColumn = strZoomCol;
                if (!(strZoom == null))
                {
                    col.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, col);

            // addr7, Locality, appears only in the full-applet sets. In the relationship rows its
            // value comes from address.Locality at the same position.
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr7";
            col.DisplayName = "Locality";
            col.Bind = strBusObj + ".Locality";
            col.Moniker = strMoniker;
            col.Width = new Unit("90");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr8";
            col.DisplayName = "Town";
            col.Bind = strBusObj + ".Town";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr9";
            col.DisplayName = "County";
            col.Bind = strBusObj + ".County";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr10";
            col.DisplayName = "Post Code";
            col.Bind = strBusObj + ".PostCode";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr12";
            col.DisplayName = "Street #2 Name";
            col.Bind = strBusObj + ".Street2Name";
            col.Moniker = strMoniker;
            col.Width = new Unit("90");
            // Street #2 and #3 here sort by name only, without the type keys of the
            // fourteen-column compact set, and this set has no street type columns at all.
            col.SortAs = "ST2NAME";
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr16";
            col.DisplayName = "Street #3 Name";
            col.Bind = strBusObj + ".Street3Name";
            col.Moniker = strMoniker;
            col.Width = new Unit("90");
            col.SortAs = "ST3NAME";
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr17";
            // Here addr17 holds Locality2. The relationship rows fill the same position from
            // address.Locality2.
            col.DisplayName = "Locality2";
            col.Bind = strBusObj + ".Locality2";
            col.Moniker = strMoniker;
            col.Width = new Unit("90");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            // Version and Current appear in no other insert method. They match the last two
            // address slots of the relationship rows, just before the relationship code.
            col.ID = "Version";
            col.DisplayName = "Version";
            col.Bind = strBusObj + ".Version";
            col.Moniker = strMoniker;
            col.Width = new Unit("55");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "Current";
            col.DisplayName = "Current";
            col.Bind = strBusObj + ".IsCurrent";
            col.Moniker = strMoniker;
            // NotEditableBoolean is the only DataType in this class other than Integer, and
            // IsCurrent is the only column given it.
            col.DataType = Welririx.UI.Web.Controls.DataType.NotEditableBoolean;
            col.Width = new Unit("55");
            // Seventeenth and last insert: the set spans index through index + 16.
            grid.Columns.InsertAt(index++, col);
        }

        /// <summary>
        /// Inserts six columns in the same shape as the compact block-intersection set. Its
        /// composite column also carries house name, sub-unit house name and locality, and its
        /// street columns sort by GB-prefixed keys.
        /// </summary>
        public void InsertFullAppletCompactBlockIntersectionGridColumns(Welririx.UI.Web.Controls.Grid grid, int index,
        string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {

            // Set the columns in Compact
            Welririx.UI.Web.Controls.GridColumn col = new Welririx.UI.Web.Controls.GridColumn();

            // Invisible Column, containing AddressKey, and used for sorting states
            col.ID = "AddressKey";
            col.DisplayName = "AddressKey";
            col.Bind = strBusObj + ".AddressKey";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);

            // Invisible Column, containing Sort As number, sorts numbers properly
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "StNoSortAs";
            col.DisplayName = "StNoSortAs";
            col.Bind = strBusObj + ".HouseNoSortAs";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr1";
            col.DisplayName = "Type";
            col.Bind = strBusObj + ".Type";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            // Here the Type column is given the same SortAs list as PrimaryStreet, with the street
            // key first and the house-number keys last.
            col.SortAs = "GBSTNAME,GBLOCALITY,GBTOWN,GBCOUNTY,GBHOUSENOSORTAS,GBHOUSENO";
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "PrimaryStreet";
            String displayName = Welririx.Core.Business.NullDefault.StringDefault;
            ServerApplication.Strings.LoadStringFromResourceFile(ref displayName, "AddrGBFullApplet_GBGridAddressFieldDisplayText", "Welririx.Property");
            col.DisplayName = displayName;
            // Eight bracketed paths, in order: house name, sub-unit house name, house number,
            // street, locality, town, county, post code.
            col.Bind = "[" + strBusObj + ".HouseName] [" + strBusObj + ".SubUnitHouseName] [" + strBusObj + ".HouseNumber] [" + strBusObj + ".StreetName] [" + strBusObj + ".Locality] [" + strBusObj + ".Town] [" + strBusObj + ".County] [" + strBusObj + ".PostCode]";
            col.Moniker = strMoniker;
            col.Width = new Unit("200");
            col.SortAs = "GBSTNAME,GBLOCALITY,GBTOWN,GBCOUNTY,GBHOUSENOSORTAS,GBHOUSENO";
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                col.ZoomColumn = strZoomCol;
                if (!(strZoom == null))
                {
                    col.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr11";
            col.DisplayName = "Street #2";
            col.Bind = "[" + strBusObj + ".Street2Name] ";
            col.Moniker = strMoniker;
            col.Width = new Unit("90");
            // The Street #2 and #3 keys here carry the GB prefix, whereas the full
            // block-intersection set uses ST2NAME and ST3NAME for columns with the same bindings.
            col.SortAs = "GBST2NAME";
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr15";
            col.DisplayName = "Street #3";
            col.Bind = "[" + strBusObj + ".Street3Name] ";
            col.Moniker = strMoniker;
            col.Width = new Unit("90");
            col.SortAs = "GBST3NAME";
            grid.Columns.InsertAt(index++, col);
        }

        /// <summary>
        /// Three columns like the compact-applet compact set, but the composite binds eight parts.
        /// It places FullStreetNumber between house name and sub-unit house name, unlike the
        /// block-intersection composite, which puts HouseNumber after the sub-unit name.
        /// </summary>
        public void InsertFullAppletCompactGridColumns(Welririx.UI.Web.Controls.Grid grid, int index,
        string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {

            // Set the columns in Complete
            Welririx.UI.Web.Controls.GridColumn col = new Welririx.UI.Web.Controls.GridColumn();

            // Invisible Column, containing AddressKey, and used for sorting states
            col.ID = "AddressKey";
            col.DisplayName = "AddressKey";
            col.Bind = strBusObj + ".AddressKey";
            col.Moniker = strMoniker;
            col.HideAlways = true;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            grid.Columns.InsertAt(index++, col);

            // Invisible Column, containing Sort As number, sorts numbers properly
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "StNoSortAs";
            col.DisplayName = "StNoSortAs";
            col.Bind = strBusObj + ".HouseNoSortAs";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "PrimaryStreet";
            String displayName = Welririx.Core.Business.NullDefault.StringDefault;
            ServerApplication.Strings.LoadStringFromResourceFile(ref displayName, "AddrGBFullApplet_GBGridAddressFieldDisplayText", "Welririx.Property");
            col.DisplayName = displayName;
            col.Bind = "[" + strBusObj + ".HouseName] [" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".SubUnitHouseName] [" + strBusObj + ".StreetName] [" + strBusObj + ".Locality] [" + strBusObj + ".Town] [" + strBusObj + ".County] [" + strBusObj + ".PostCode]";
            col.Moniker = strMoniker;
            col.Width = new Unit("200");
            // FULLSTNO ends the list to match FullStreetNumber in the template, as in the
            // compact-applet compact set, while the locality key follows the street key as in the
            // other full-applet lists.
            col.SortAs = "GBSTNAME,GBLOCALITY,GBTOWN,GBCOUNTY,GBHOUSENOSORTAS,FULLSTNO";
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                col.ZoomColumn = strZoomCol;
                if (!(strZoom == null))
                {
                    col.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, col);
        }

        /// <summary>
        /// Full-applet default grid: one column per address part, 13 in all, ending with Allow
        /// Duplicate Services.
        /// </summary>
        public void InsertFullAppletDefaultGridColumns(Welririx.UI.Web.Controls.Grid grid, int index,
string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Set the columns in Complete
            Welririx.UI.Web.Controls.GridColumn col = new Welririx.UI.Web.Controls.GridColumn();

            // Invisible Column, containing AddressKey, and used for sorting states
            col.ID = "AddressKey";
            col.DisplayName = "AddressKey";
            col.Bind = strBusObj + ".AddressKey";
            col.Moniker = strMoniker;
            col.HideAlways = true;
            // InternalColumnID is set only here and on Allow Duplicate Services in this class.
            // Only grids built by this method carry columns with an InternalColumnID.
            col.InternalColumnID = "AddressKey";
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            grid.Columns.InsertAt(index++, col);

            // Invisible Column, containing Sort As number, sorts numbers properly
            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "StNoSortAs";
            col.DisplayName = "StNoSortAs";
            col.Bind = strBusObj + ".HouseNoSortAs";
            col.Moniker = strMoniker;
            col.DataType = Welririx.UI.Web.Controls.DataType.Integer;
            col.HideAlways = true;
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr1";
            col.DisplayName = "Type";
            col.Bind = strBusObj + ".Type";
            col.Moniker = strMoniker;
            col.Width = new Unit("45");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "AddressStatus";
            col.DisplayName = "Status";
            col.Bind = strBusObj + ".AddressStatus.Code";
            col.Moniker = strMoniker;
            col.Width = new Unit("55");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr2";
            col.DisplayName = "House Name";
            col.Bind = strBusObj + ".HouseName";
            col.Moniker = strMoniker;
            col.Width = new Unit("80");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr3";
            col.DisplayName = "House Number";
            col.Bind = strBusObj + ".HouseNumber";
            col.Moniker = strMoniker;
            // Same addr3 ID and HouseNumber binding as the full block-intersection set, but with
            // the header "House Number" and 90 px instead of "Number" at 60 px.
            col.Width = new Unit("90");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr4";
            col.DisplayName = "Sub Unit House Name";
            col.Bind = strBusObj + ".SubUnitHouseName";
            col.Moniker = strMoniker;
            col.Width = new Unit("100");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "PrimaryStreet";
            col.DisplayName = "Street Name";
            col.Bind = strBusObj + ".StreetName";
            col.Moniker = strMoniker;
            col.Width = new Unit("100");
            col.SortAs = "GBSTNAME,GBLOCALITY,GBTOWN,GBCOUNTY,GBHOUSENOSORTAS,GBHOUSENO";
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                col.ZoomColumn = strZoomCol;
                if (!(strZoom == null))
                {
                    col.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr7";
            col.DisplayName = "Locality";
            col.Bind = strBusObj + ".Locality";
            col.Moniker = strMoniker;
            col.Width = new Unit("90");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr8";
            col.DisplayName = "Town";
            col.Bind = strBusObj + ".Town";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr9";
            col.DisplayName = "County";
            col.Bind = strBusObj + ".County";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr10";
            col.DisplayName = "Post Code";
            col.Bind = strBusObj + ".PostCode";
            col.Moniker = strMoniker;
            col.Width = new Unit("60");
            grid.Columns.InsertAt(index++, col);

            col = new Welririx.UI.Web.Controls.GridColumn();
            col.ID = "addr11";
            // addr11 here is Allow Duplicate Services, while in both compact block-intersection
            // sets addr11 is the Street #2 column.
            col.DisplayName = "Allow Duplicate Services";
            col.Bind = strBusObj + ".AllowDuplicateServices";
            col.Moniker = strMoniker;
            col.Width = new Unit("160");
            col.InternalColumnID = "AllowDuplicateServices";
            grid.Columns.InsertAt(index++, col);
        }
        /// <summary>
        /// Returns a fixed user-control file name. Nothing is resolved or checked here, so renaming
        /// that control file means changing this string.
        /// </summary>
        string IAddressLocaleWorkhorse.GetAddressPopupOnlyPageName()
        {
            return "AddrGBPopupOnly.ascx";
        }

        /// <summary>
        /// A new array is built on each call, so a caller may change it without affecting later
        /// calls. Its 23 IDs are positional: two relationship columns, the seventeen address
        /// columns of the full-applet block-intersection set, then four more relationship columns.
        /// </summary>
        string[] IAddressLocaleWorkhorse.GetAddressRelationshipColumnIDs()
        {
            // Rows carry no names, only positions. Adding, removing or moving an ID here needs the
            // same change at the same position in both row builders.
            return new String[] {
                "gcRelationshipKey", "gcIsSource", "AddressKey", "StNoSortAs", "addr1", "AddressStatus", "addr2", "addr3", "addr4", "PrimaryStreet", "addr7", "addr8", "addr9", "addr10", "addr12", "addr16", "addr17", "Version", "Current", "gcRelationship", "gcEffective", "gcExpired", "gcComments"
            };
        }

        object[] IAddressLocaleWorkhorse.GetRelationshipDestinationColumnData(Welririx.Property.IAddressRelationship relationship)
        {
            // Destination must be an IGBAddress. The as cast gives null for any other type, and
            // the first read, address.AddressKey, then throws NullReferenceException.
            // AddressStatus must also be non-null, because its Code is read directly.
            Welririx.Property.IGBAddress address = relationship.Destination as Welririx.Property.IGBAddress;
            // Entries follow GetAddressRelationshipColumnIDs one for one. Entry 2, true, fills
            // gcIsSource, entry 4 (HouseNoSortAs) fills StNoSortAs, and entry 20 (the destination
            // relationship code) fills gcRelationship.
            return new object[] {
                    relationship.AddressRelationshipKey,
                    true,
                    address.AddressKey,
                    address.HouseNoSortAs,
                    address.Type,
                    address.AddressStatus.Code,
                    address.HouseName,
                    address.HouseNumber,
                    address.SubUnitHouseName,
                    address.StreetName,
                    address.Locality,
                    address.Town,
                    address.County,
                    address.PostCode,
                    address.Street2Name,
                    address.Street3Name,
                    address.Locality2,
                    address.Version,
                    address.IsCurrent,
                    relationship.DestinationRelationship.Code,
                    relationship.EffectiveDate,
                    relationship.ExpireDate,
                    relationship.Comments
            };
        }

        /// <summary>
        /// Builds a relationship-grid row from the source side, in the same positional layout as
        /// the destination row. Only the address taken from the relationship, the gcIsSource flag
        /// (false here) and the relationship code, SourceRelationship instead of
        /// DestinationRelationship, differ.
        /// </summary>
        object[] IAddressLocaleWorkhorse.GetRelationshipSourceColumnData(Welririx.Property.IAddressRelationship relationship)
        {
            // Source must be an IGBAddress with a non-null AddressStatus. Otherwise the as cast
            // yields null, or the Code read fails, and a NullReferenceException is thrown while
            // the array is being built.
            Welririx.Property.IGBAddress address = relationship.Source as Welririx.Property.IGBAddress;
            // Keep this array in step with the destination array entry for entry. A value out of
            // place would land under the wrong column ID with no error raised.
            return new object[] {
                    relationship.AddressRelationshipKey,
                    false,
                    address.AddressKey,
                    address.HouseNoSortAs,
                    address.Type,
                    address.AddressStatus.Code,
                    address.HouseName,
                    address.HouseNumber,
                    address.SubUnitHouseName,
                    address.StreetName,
                    address.Locality,
                    address.Town,
                    address.County,
                    address.PostCode,
                    address.Street2Name,
                    address.Street3Name,
                    address.Locality2,
                    address.Version,
                    address.IsCurrent,
                    relationship.SourceRelationship.Code,
                    relationship.EffectiveDate,
                    relationship.ExpireDate,
                    relationship.Comments
            };
        }

        /// <summary>
        /// Returns a fixed page name as written, with no path added.
        /// </summary>
        string IAddressLocaleWorkhorse.GetUpdateRelationshipPageName()
        {
            return "UpdateRelationshipGB.aspx";
        }

        /// <summary>
        /// Copies seven fields from address onto sourceAddress, overwriting what it held: house
        /// name, sub-unit house name, house number, street name, town, county and post code.
        /// Locality, the second and third streets and status are left as they were. Both arguments
        /// must be IGBAddress, since the as casts give null otherwise and the first assignment
        /// throws. Each line reads only from address, so the order of the assignments does not
        /// matter.
        /// </summary>
        void IAddressLocaleWorkhorse.SetupRelationshipSourceAddressDisplayColumns(Welririx.Property.IAddress address, Welririx.Property.IAddress sourceAddress)
        {
            (sourceAddress as Welririx.Property.IGBAddress).HouseName = (address as Welririx.Property.IGBAddress).HouseName;
            (sourceAddress as Welririx.Property.IGBAddress).SubUnitHouseName = (address as Welririx.Property.IGBAddress).SubUnitHouseName;
            (sourceAddress as Welririx.Property.IGBAddress).HouseNumber = (address as Welririx.Property.IGBAddress).HouseNumber;
            (sourceAddress as Welririx.Property.IGBAddress).StreetName = (address as Welririx.Property.IGBAddress).StreetName;
            (sourceAddress as Welririx.Property.IGBAddress).Town = (address as Welririx.Property.IGBAddress).Town;
            (sourceAddress as Welririx.Property.IGBAddress).County = (address as Welririx.Property.IGBAddress).County;
            (sourceAddress as Welririx.Property.IGBAddress).PostCode = (address as Welririx.Property.IGBAddress).PostCode;
        }

        #endregion
    }
}
