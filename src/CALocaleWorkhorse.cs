/*
 * Builds Canadian-address column layouts for address grids and supplies the matching row data for
 * relationship grids. Each Insert method creates GridColumn objects and inserts them one after
 * another into the caller's grid, starting at the given index. Each column's Bind joins the
 * caller's business-object name to a field path. The default variants give every address part its
 * own column, the compact variants merge parts into bracketed templates, and the
 * block-intersection variants add second and third street columns. The interface members return
 * page names, a fixed list of 29 relationship column IDs, and object rows whose slot order has to
 * match that list, and one member copies the primary street, city, province and postal-code fields
 * from one address onto another.
 */
using System;
using System.Web.UI.WebControls;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Strings = ServerApplication.Strings;

namespace Welririx.Core.Localization
{

    /// <summary>
    /// The class keeps no fields, so each method works only from its arguments and no call depends
    /// on an earlier one. Members written as IAddressLocaleWorkhorse.Name are explicit interface
    /// implementations, reachable only through a reference of that interface type; the Insert
    /// methods are public and can be called on the class directly.
    /// </summary>
    public class CALocaleWorkhorse : IAddressLocaleWorkhorse
    {
        /// InsertCompactAppletBlockIntersectionGridColumns
        /// To populate the grid for CompactApplet.aspx page
        /// grid,index,strMoniker,strBusObj
        public void InsertCompactAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // To intialize grid columns for Canadian address 

            // Column is created for For Address Key
            GridColumn column = new GridColumn();
            // Builds the widest layout that uses unprefixed sort keys: two hidden numeric columns,
            // eleven single-field columns for the primary address, then pre, name, suffix and post
            // columns for street 2 and street 3, 21 columns in all. Every column gets the same
            // Moniker, and every Bind is strBusObj plus a dotted field path, so with strBusObj
            // "Addr" this one binds "Addr.AddressKey". A null strBusObj still concatenates, giving
            // ".AddressKey".
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            // Hidden and typed as a number, this column keeps each row's address key in the grid
            // without showing it; the two hidden columns are the only ones in this method without
            // a Width.
            column.HideAlways = true;
            // InsertAt receives the current index and index then moves up by one, so the columns
            // land at consecutive positions in the order written. With index 3, AddressKey goes to
            // 3, StNoSortAs to 4, Type to 5, and so on. Because index is an int passed by value,
            // the caller's own variable is not advanced.
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No. Sort As

            column = new GridColumn();
            // Second hidden numeric column. The compact-page methods bind it to
            // StreetNumberSortAs, while the full-page methods bind the same ID to StreetNoSortAs,
            // so a Bind change here does not carry over to those methods.
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".StreetNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Address Type
            column = new GridColumn();
            // The visible column IDs run addr1 to addr18 with no addr4, since the street-name
            // column in that spot uses the ID PrimaryStreet. These IDs, in this order, also appear
            // in GetAddressRelationshipColumnIDs, so renaming one means changing that list and the
            // row arrays too.
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            // Visible widths are fixed pixel counts built with Unit.Pixel; here the Type column is
            // 45 pixels wide.
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Address Status
            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            // A path ending in .Code binds the Code of a nested object on the address rather than
            // the object itself. Status, directions and suffixes are all bound this way, while
            // number, name, city, province and postal code are bound directly.
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No.

            column = new GridColumn();
            column.ID = "addr2";
            column.DisplayName = "Number";
            column.Bind = strBusObj + ".StreetNumber";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(50);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Pre Direction
            column = new GridColumn();
            column.ID = "addr3";
            column.DisplayName = "Pre Direction";
            column.Bind = strBusObj + ".PreDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Name
            column = new GridColumn();
            // The street-name column is the only one in this method whose SortAs spans the whole
            // primary address, and the only one that can carry a zoom link.
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name";
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(200);
            // SortAs is a comma-separated list of sort keys with no spaces. It runs street name
            // first, then pre and post direction, suffix, city, province and the sort-as street
            // number, with the plain street number last. The full-page methods use the same
            // sequence with each key prefixed CA.
            column.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,PROVINCE,STNOSORTAS,STNO";
            // The zoom is attached only when strZoomCol is exactly "AddressKey".
            // String.Equals(string) compares ordinally and is case-sensitive, so "addresskey" or
            // null leaves the column without ZoomColumn or Zoom. With strZoomCol "AddressKey" and
            // strZoom set, both properties are copied onto this column.
            if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
            {
                column.ZoomColumn = strZoomCol;
                // A matching strZoomCol with a null strZoom still sets ZoomColumn but leaves Zoom
                // at whatever a new GridColumn holds.
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Suffix
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Suffix";
            // The suffix column is 60 pixels here and in the full block-intersection layout, but
            // 70 pixels in both default layouts.
            column.Bind = strBusObj + ".StreetSuffix.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Post Direction
            column = new GridColumn();
            // Every direction column in the file, pre or post and for any street, is 55 pixels
            // wide.
            column.ID = "addr6";
            column.DisplayName = "Post Direction";
            column.Bind = strBusObj + ".PostDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Subdesignation
            column = new GridColumn();
            // The subdesignation is bound directly as a value, with no .Code step.
            column.ID = "addr7";
            column.DisplayName = "Subdesignation";
            column.Bind = strBusObj + ".StreetSubDesignation";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(100);
            grid.Columns.InsertAt(index++, column);

            // Column is created for For City
            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".City";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(100);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Province
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "Province";
            column.Bind = strBusObj + ".Province";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Postal Code
            column = new GridColumn();
            // Postal code is the thirteenth column and closes the primary-address group; the
            // street 2 columns follow straight after it.
            column.ID = "addr10";
            column.DisplayName = "PostalCode";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street 2 Pre Direction
            column = new GridColumn();
            // From here the method adds street 2 and street 3, each as four columns: pre
            // direction, name, suffix and post direction. Only the name column of each street
            // carries a SortAs.
            column.ID = "addr11";
            column.DisplayName = "Street #2 Pre";
            column.Bind = strBusObj + ".Street2PreDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street2 Name
            column = new GridColumn();
            column.ID = "addr12";
            column.DisplayName = "Street #2 Name";
            column.Bind = strBusObj + ".Street2Name";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(150);
            // The street 2 and street 3 SortAs lists separate their keys with a comma and a space,
            // unlike the primary list, and order them name, pre, post, suffix.
            column.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street2 Suffix
            column = new GridColumn();
            column.ID = "addr13";
            column.DisplayName = "Street #2 Suffix";
            column.Bind = strBusObj + ".Street2Suffix.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Post Direction
            column = new GridColumn();
            column.ID = "addr14";
            column.DisplayName = "Street #2 Post";
            column.Bind = strBusObj + ".Street2PostDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Pre Direction
            column = new GridColumn();
            // This ID, addr15, is also the ID the compact block-intersection layouts give their
            // merged Street #3 column, just as addr11 is reused for the merged Street #2 column.
            column.ID = "addr15";
            column.DisplayName = "Street #3 Pre";
            column.Bind = strBusObj + ".Street3PreDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street3 Name
            column = new GridColumn();
            // The street 3 name is 150 pixels wide like the street 2 name and carries the only ST3
            // sort list in this layout.
            column.ID = "addr16";
            column.DisplayName = "Street #3 Name";
            column.Bind = strBusObj + ".Street3Name";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(150);
            column.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street3 Suffix
            column = new GridColumn();
            column.ID = "addr17";
            column.DisplayName = "Street #3 Suffix";
            column.Bind = strBusObj + ".Street3Suffix.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Post Direction
            column = new GridColumn();
            column.ID = "addr18";
            column.DisplayName = "Street #3 Post";
            column.Bind = strBusObj + ".Street3PostDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            // The method returns nothing; a caller that needs the position after these columns
            // must add 21 to the index it passed.
            grid.Columns.InsertAt(index++, column);
        }

        /// InsertCompactAppletCompactBlockIntersectionGridColumns
        /// To populate the grid for CompactApplet.aspx page
        /// grid,index,strMoniker,strBusObj
        public void InsertCompactAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // To intialize grid columns for Canadian address 

            // Column is created for For Address Key
            GridColumn column = new GridColumn();
            // Builds the compact block-intersection layout of six columns: the two hidden numeric
            // columns, Type, one merged primary-address column, and one merged column each for
            // street 2 and street 3. It has no status column and none of the separate part columns
            // that InsertCompactAppletBlockIntersectionGridColumns creates.
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No. Sort As

            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".StreetNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Address Type
            column = new GridColumn();
            // Type stays a separate 45-pixel column even in this merged layout, placed before the
            // combined address.
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created to display Full Length Address

            column = new GridColumn();
            // The merged address column keeps the PrimaryStreet ID, so the zoom check and sort
            // list sit on it just as on the separate street-name column.
            column.ID = "PrimaryStreet";
            // sHeader gets a starting value before the call because C# requires a variable passed
            // by ref to be definitely assigned; the call may then replace it with the resource
            // text.
            String sHeader = NullDefault.StringDefault;
            // The header text comes from the resource key
            // AddrCAFullApplet_CAGridAddressFieldDisplayText looked up under Welririx.Property,
            // rather than from a hard-coded English header like the other columns.
            Strings.LoadStringFromResourceFile(ref sHeader, "AddrCAFullApplet_CAGridAddressFieldDisplayText", "Welririx.Property");
            column.DisplayName = sHeader;
            // Bind here is a template of bracketed field paths rather than one path. With
            // strBusObj "A" it begins "[A.StreetNumber] [A.PreDirection.Code] [A.StreetName]". It
            // then runs through street suffix, post direction, subdesignation, city, province and
            // postal code, nine fields in one cell.
            column.Bind = "[" + strBusObj + ".StreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".StreetSuffix.Code] [" + strBusObj + ".PostDirection.Code]"
                        + "[" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".Province] [" + strBusObj + ".PostalCode]";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(200);
            // Sorting on the merged column uses the same key list as the separate street-name
            // column of the default compact layout. It ends with STNO, which goes with the
            // StreetNumber field shown here.
            column.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,PROVINCE,STNOSORTAS,STNO";
            if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);

            //Column is created to display For Street 2
            column = new GridColumn();
            // Street 2's pre direction, name, suffix and post direction are merged into one
            // 130-pixel column under the ID addr11. The separate layout gives that ID to the
            // street 2 pre direction alone.
            column.ID = "addr11";
            column.DisplayName = "Street #2";
            column.Bind = "[" + strBusObj + ".Street2PreDirection.Code] [" + strBusObj + ".Street2Name] [" + strBusObj + ".Street2Suffix.Code] [" + strBusObj + ".Street2PostDirection.Code] ";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(130);
            // The sort list is the one the separate Street #2 Name column uses, so both layouts
            // order street 2 the same way.
            column.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
            grid.Columns.InsertAt(index++, column);

            // Column is created to displya for Stret 3 
            column = new GridColumn();
            // Same pattern for street 3 under ID addr15, with the matching ST3 sort keys.
            column.ID = "addr15";
            column.DisplayName = "Street #3";
            column.Bind = "[" + strBusObj + ".Street3PreDirection.Code] [" + strBusObj + ".Street3Name] [" + strBusObj + ".Street3Suffix.Code] [" + strBusObj + ".Street3PostDirection.Code] ";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(130);
            column.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
            grid.Columns.InsertAt(index++, column);
        }

        /// InsertCompactAppletCompactGridColumns
        /// To populate the grid for CompactApplet.aspx page
        /// grid,index,strMoniker,strBusObj
        public void InsertCompactAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // To intialize grid columns for Canadian address 

            // Column is created for For Address Key
            GridColumn column = new GridColumn();
            // The smallest compact layout has three columns: the two hidden numeric columns and a
            // single merged address column. It has no Type, status or extra street columns.
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.HideAlways = true;
            column.DataType = DataType.Number;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No. Sort As

            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".StreetNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            //Column is created to display Full Length Address

            column = new GridColumn();
            // As in the compact block-intersection layout, the merged column takes the
            // PrimaryStreet ID and a header loaded from the same resource key.
            column.ID = "PrimaryStreet";

            String sHeader = NullDefault.StringDefault;
            Strings.LoadStringFromResourceFile(ref sHeader, "AddrCAFullApplet_CAGridAddressFieldDisplayText", "Welririx.Property");
            column.DisplayName = sHeader;
            // This template starts with FullStreetNumber where the block-intersection templates
            // use StreetNumber; the other eight bracketed fields are the same.
            column.Bind = "[" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".StreetSuffix.Code] [" + strBusObj + ".PostDirection.Code]"
                        + "[" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".Province] [" + strBusObj + ".PostalCode]";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(200);
            // To go with FullStreetNumber, the last sort key here is FULLSTNO rather than STNO;
            // the earlier keys match the other compact-page lists.
            column.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,PROVINCE,STNOSORTAS,FULLSTNO";
            // Zoom rule as elsewhere: applied only when strZoomCol equals "AddressKey", with Zoom
            // copied only when strZoom is not null.
            if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
        }

        /// InsertCompactAppletDefaultGridColumns
        /// To populate the grid for CompactApplet.aspx page
        /// grid,index,strMoniker,strBusObj
        public void InsertCompactAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // To intialize grid columns for Canadian address 

            // Column is created for For Address Key
            GridColumn column = new GridColumn();
            // Builds the default compact layout of 13 columns: the two hidden numeric columns,
            // then eleven separate columns. These are Type, status, number, pre direction, street
            // name, suffix, post direction, subdesignation, city, province and postal code. It is
            // the first method's layout without the street 2 and street 3 columns.
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.HideAlways = true;
            column.DataType = DataType.Number;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No. Sort As

            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".StreetNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Address Type
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Address Status
            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No.

            column = new GridColumn();
            column.ID = "addr2";
            column.DisplayName = "Number";
            column.Bind = strBusObj + ".StreetNumber";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(50);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Pre Direction
            column = new GridColumn();
            column.ID = "addr3";
            column.DisplayName = "Pre Direction";
            column.Bind = strBusObj + ".PreDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Name
            column = new GridColumn();
            // The zoom link and the full primary sort list again sit on the street-name column
            // only.
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name";
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(200);
            column.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,PROVINCE,STNOSORTAS,STNO";
            if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Suffix
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Suffix";
            column.Bind = strBusObj + ".StreetSuffix.Code";
            column.Moniker = strMoniker;
            // The suffix column is 70 pixels wide in this layout against 60 in the
            // block-intersection layouts.
            column.Width = Unit.Pixel(70);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Post Direction
            column = new GridColumn();
            column.ID = "addr6";
            column.DisplayName = "Post Direction";
            column.Bind = strBusObj + ".PostDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Subdesignation
            column = new GridColumn();
            column.ID = "addr7";
            column.DisplayName = "Subdesignation";
            column.Bind = strBusObj + ".StreetSubDesignation";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(100);
            grid.Columns.InsertAt(index++, column);

            // Column is created for For City
            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".City";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(100);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Province
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "Province";
            column.Bind = strBusObj + ".Province";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Postal Code
            column = new GridColumn();
            column.ID = "addr10";
            column.DisplayName = "PostalCode";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);
        }

        /// InsertFullAppletBlockIntersectionGridColumns
        /// To populate the grid for FullApplet.aspx page
        /// grid,index,strMoniker,strBusObj
        public void InsertFullAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Column is created for For Address Key
            GridColumn column = new GridColumn();
            // Builds the full-page block-intersection layout of 23 columns. Its IDs, in order, are
            // exactly the zero-based entries 2 through 24 of GetAddressRelationshipColumnIDs, the
            // same positions the relationship row arrays fill with address fields. It matches the
            // compact-page version except for the CA-prefixed sort keys, the StreetNoSortAs bind,
            // the SubDesignation header and the trailing Version and Current columns.
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No. Sort As

            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            // The full-page methods bind the hidden sort-number column to StreetNoSortAs, the same
            // property name the relationship row arrays read as address.StreetNoSortAs.
            column.Bind = strBusObj + ".StreetNoSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Address Type
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Address Status
            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street No.
            column = new GridColumn();
            column.ID = "addr2";
            column.DisplayName = "Number";
            column.Bind = strBusObj + ".StreetNumber";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(50);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Pre Direction
            column = new GridColumn();
            column.ID = "addr3";
            column.DisplayName = "Pre Direction";
            column.Bind = strBusObj + ".PreDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Name
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name";
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(200);
            // Same key sequence as the compact-page lists, but each key carries a CA prefix, for
            // example CASTNAME for STNAME.
            column.SortAs = "CASTNAME,CAPREDIR,CAPOSTDIR,CASUFFIX,CACITY,CAPROVINCE,CASTNOSORTAS,CASTNO";
            if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Suffix
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Suffix";
            column.Bind = strBusObj + ".StreetSuffix.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Post Direction
            column = new GridColumn();
            column.ID = "addr6";
            column.DisplayName = "Post Direction";
            column.Bind = strBusObj + ".PostDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Subdesignation
            column = new GridColumn();
            column.ID = "addr7";
            // The header reads SubDesignation with a capital D in the full-page layouts, against
            // Subdesignation on the compact-page ones.
            column.DisplayName = "SubDesignation";
            column.Bind = strBusObj + ".StreetSubDesignation";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(100);
            grid.Columns.InsertAt(index++, column);

            // Column is created for For City
            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".City";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(100);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Province
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "Province";
            column.Bind = strBusObj + ".Province";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Postal Code
            column = new GridColumn();
            column.ID = "addr10";
            column.DisplayName = "PostalCode";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street 2 Pre Direction
            column = new GridColumn();
            column.ID = "addr11";
            column.DisplayName = "Street #2 Pre";
            column.Bind = strBusObj + ".Street2PreDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street2 Name
            column = new GridColumn();
            column.ID = "addr12";
            column.DisplayName = "Street #2 Name";
            column.Bind = strBusObj + ".Street2Name";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(150);
            // The street 2 sort list also uses CA-prefixed keys, with CAST2NAME first.
            column.SortAs = "CAST2NAME, CAST2PREDIR, CAST2POSTDIR, CAST2SUFFIX";
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street2 Suffix
            column = new GridColumn();
            column.ID = "addr13";
            column.DisplayName = "Street #2 Suffix";
            column.Bind = strBusObj + ".Street2Suffix.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Post Direction
            column = new GridColumn();
            column.ID = "addr14";
            column.DisplayName = "Street #2 Post";
            column.Bind = strBusObj + ".Street2PostDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Pre Direction
            column = new GridColumn();
            column.ID = "addr15";
            column.DisplayName = "Street #3 Pre";
            column.Bind = strBusObj + ".Street3PreDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street3 Name
            column = new GridColumn();
            column.ID = "addr16";
            column.DisplayName = "Street #3 Name";
            column.Bind = strBusObj + ".Street3Name";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(150);
            column.SortAs = "CAST3NAME, CAST3PREDIR, CAST3POSTDIR, CAST3SUFFIX";
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street3 Suffix
            column = new GridColumn();
            column.ID = "addr17";
            column.DisplayName = "Street #3 Suffix";
            column.Bind = strBusObj + ".Street3Suffix.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Post Direction
            column = new GridColumn();
            column.ID = "addr18";
            column.DisplayName = "Street #3 Post";
            column.Bind = strBusObj + ".Street3PostDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Version
            column = new GridColumn();
            // Version and Current are the two columns this layout adds after street 3. They match
            // address.Version and address.IsCurrent in the relationship rows, slots 23 and 24.
            column.ID = "Version";
            column.DisplayName = "Version";
            column.Bind = strBusObj + ".Version";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Current
            column = new GridColumn();
            column.ID = "Current";
            column.DisplayName = "Current";
            column.Bind = strBusObj + ".IsCurrent";
            column.Moniker = strMoniker;
            // Current binds IsCurrent and is typed Boolean, the only column in the file typed as
            // anything other than Number or left at its default.
            column.DataType = DataType.Boolean;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);
        }

        /// InsertFullAppletCompactBlockIntersectionGridColumns
        /// To populate the grid for FullApplet.aspx page
        /// grid,index,strMoniker,strBusObj
        public void InsertFullAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Column is created for For Address Key
            GridColumn column = new GridColumn();
            // Full-page compact block-intersection layout: six columns in the same order as the
            // compact-page version, with CA-prefixed sort keys and the StreetNoSortAs bind.
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No. Sort As

            column = new GridColumn();
            // The hidden sort-number column binds StreetNoSortAs here, as it does in every
            // full-page layout.
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".StreetNoSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Address Type
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            // Unlike the Type column in any other layout, this one gets a SortAs. It is the same
            // CA-prefixed primary list that the merged PrimaryStreet column below also gets.
            column.SortAs = "CASTNAME,CAPREDIR,CAPOSTDIR,CASUFFIX,CACITY,CAPROVINCE,CASTNOSORTAS,CASTNO";
            grid.Columns.InsertAt(index++, column);

            column = new GridColumn();
            column.ID = "PrimaryStreet";
            String sHeader = NullDefault.StringDefault;
            Strings.LoadStringFromResourceFile(ref sHeader, "AddrCAFullApplet_CAGridAddressFieldDisplayText", "Welririx.Property");
            column.DisplayName = sHeader;
            // The merged template here uses StreetNumber, as the compact-page block-intersection
            // version does, and its header comes from the shared resource key.
            column.Bind = "[" + strBusObj + ".StreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".StreetSuffix.Code] [" + strBusObj + ".PostDirection.Code]"
                        + "[" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".Province] [" + strBusObj + ".PostalCode]";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(200);
            // The list ends with CASTNO, which goes with the StreetNumber field in the template
            // rather than a full street number.
            column.SortAs = "CASTNAME,CAPREDIR,CAPOSTDIR,CASUFFIX,CACITY,CAPROVINCE,CASTNOSORTAS,CASTNO";
            if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);

            //Column is created to displya for Stret 2 
            column = new GridColumn();
            // Street 2 and street 3 are merged as in the compact-page version, keeping IDs addr11
            // and addr15 and 130-pixel widths, but sorting on CA-prefixed keys.
            column.ID = "addr11";
            column.DisplayName = "Street #2";
            column.Bind = "[" + strBusObj + ".Street2PreDirection.Code] [" + strBusObj + ".Street2Name] [" + strBusObj + ".Street2Suffix.Code] [" + strBusObj + ".Street2PostDirection.Code] ";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(130);
            column.SortAs = "CAST2NAME, CAST2PREDIR, CAST2POSTDIR, CAST2SUFFIX";
            grid.Columns.InsertAt(index++, column);

            // Column is created to displya for Stret 3 
            column = new GridColumn();
            column.ID = "addr15";
            column.DisplayName = "Street #3";
            column.Bind = "[" + strBusObj + ".Street3PreDirection.Code] [" + strBusObj + ".Street3Name] [" + strBusObj + ".Street3Suffix.Code] [" + strBusObj + ".Street3PostDirection.Code] ";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(130);
            column.SortAs = "CAST3NAME, CAST3PREDIR, CAST3POSTDIR, CAST3SUFFIX";
            grid.Columns.InsertAt(index++, column);
        }

        /// InsertFullAppletCompactGridColumns
        /// To populate the grid for FullApplet.aspx page
        /// grid,index,strMoniker,strBusObj
        public void InsertFullAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Column is created for For Address Key
            GridColumn column = new GridColumn();
            // Full-page compact layout: two hidden numeric columns and one merged address column,
            // three in all.
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.HideAlways = true;
            column.DataType = DataType.Number;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No. Sort As

            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".StreetNoSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No.
            column = new GridColumn();
            // This column takes the PrimaryStreet ID and the resource-loaded header, and merges
            // all nine primary address fields into one cell.
            column.ID = "PrimaryStreet";
            String sHeader = NullDefault.StringDefault;
            Strings.LoadStringFromResourceFile(ref sHeader, "AddrCAFullApplet_CAGridAddressFieldDisplayText", "Welririx.Property");
            column.DisplayName = sHeader;
            // The template is written as one concatenation. With strBusObj "A" it yields
            // "[A.FullStreetNumber] [A.PreDirection.Code] ... [A.PostalCode]", with a single space
            // between each of the nine bracketed paths.
            column.Bind = "[" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".StreetSuffix.Code] [" + strBusObj + ".PostDirection.Code] [" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".Province] [" + strBusObj + ".PostalCode]";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(200);
            // The last key is FULLSTNO, as in the compact-page version; the others carry the CA
            // prefix.
            column.SortAs = "CASTNAME,CAPREDIR,CAPOSTDIR,CASUFFIX,CACITY,CAPROVINCE,CASTNOSORTAS,FULLSTNO";
            if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
        }

        /// InsertFullAppletDefaultGridColumns
        /// To populate the grid for FullApplet.aspx page
        /// grid,index,strMoniker,strBusObj
        public void InsertFullAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // Column is created for For Address Key
            GridColumn column = new GridColumn();
            // Full-page default layout of 14 columns: the 13 of the compact-page default layout in
            // the same order and widths, plus an Allow Duplicate Services column at the end. It
            // differs from that layout in the StreetNoSortAs bind, the CA-prefixed sort keys and
            // the SubDesignation header.
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.HideAlways = true;
            // InternalColumnID is set only in this method, on AddressKey and on the last column.
            // It equals the column ID here and the bound property name on the last column.
            column.InternalColumnID = "AddressKey";
            column.DataType = DataType.Number;
            grid.Columns.InsertAt(index++, column);

            // Column is created for For Street No. Sort As

            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".StreetNoSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Number;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Address Type
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Address Status
            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street No.
            column = new GridColumn();
            column.ID = "addr2";
            column.DisplayName = "Number";
            column.Bind = strBusObj + ".StreetNumber";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(50);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Pre Direction
            column = new GridColumn();
            column.ID = "addr3";
            column.DisplayName = "Pre Direction";
            column.Bind = strBusObj + ".PreDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Name
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name";
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(200);
            // As in the other full-page layouts, the CA-prefixed list ends with CASTNO.
            column.SortAs = "CASTNAME,CAPREDIR,CAPOSTDIR,CASUFFIX,CACITY,CAPROVINCE,CASTNOSORTAS,CASTNO";
            if ((strZoomCol != null) && (strZoomCol.Equals("AddressKey")))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Suffix
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Suffix";
            column.Bind = strBusObj + ".StreetSuffix.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(70);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Post Direction
            column = new GridColumn();
            column.ID = "addr6";
            column.DisplayName = "Post Direction";
            column.Bind = strBusObj + ".PostDirection.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(55);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Street Subdesignation
            column = new GridColumn();
            column.ID = "addr7";
            column.DisplayName = "SubDesignation";
            column.Bind = strBusObj + ".StreetSubDesignation";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(100);
            grid.Columns.InsertAt(index++, column);

            // Column is created for For City
            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".City";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(100);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Province
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "Province";
            column.Bind = strBusObj + ".Province";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(45);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For Postal Code
            column = new GridColumn();
            column.ID = "addr10";
            column.DisplayName = "PostalCode";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(60);
            grid.Columns.InsertAt(index++, column);

            //Column is created for For AllowDuplicateServices
            column = new GridColumn();
            // The ID addr11 names a different column here than in the block-intersection layouts,
            // where it is street 2's pre direction, so code that looks up addr11 gets
            // AllowDuplicateServices in this layout. At 160 pixels it is the widest column in the
            // file after the 200-pixel address columns.
            column.ID = "addr11";
            column.DisplayName = "Allow Duplicate Services";
            column.Bind = strBusObj + ".AllowDuplicateServices";
            column.Moniker = strMoniker;
            column.Width = Unit.Pixel(160);
            column.InternalColumnID = "AllowDuplicateServices";
            grid.Columns.InsertAt(index++, column);
        }

        #region IAddressLocaleWorkhorse Members

        /// <summary>
        /// Returns a fixed user-control file name, the same string on every call.
        /// </summary>
        string IAddressLocaleWorkhorse.GetAddressPopupOnlyPageName()
        {
            return "AddrCAPopupOnly.ascx";
        }

        /// GetAddressRelationshipColumnIDs
        /// string[]
        string[] IAddressLocaleWorkhorse.GetAddressRelationshipColumnIDs()
        {
            // Returns a new 29-entry array on each call, so a caller can change its copy without
            // affecting later calls. The two leading and four trailing gc IDs name relationship
            // columns that no Insert method in this class creates. Position i here names the value
            // at position i in the arrays from the two row methods, for example position 8,
            // PrimaryStreet, against address.StreetName.
            return new string[] {"gcRelationshipKey", "gcIsSource", "AddressKey","StNoSortAs", "addr1", "AddressStatus", "addr2", 
                        "addr3", "PrimaryStreet", "addr5", "addr6", "addr7", "addr8", "addr9", "addr10", "addr11", "addr12", "addr13", "addr14", "addr15", "addr16", "addr17", "addr18", 
                        "Version", "Current", "gcRelationship", "gcEffective", "gcExpired", "gcComments"};
        }

        /// GetRelationshipDestinationColumnData
        /// To get the data for the relationship Destination Column
        /// relationship
        object[] IAddressLocaleWorkhorse.GetRelationshipDestinationColumnData(IAddressRelationship relationship)
        {
            // Destination is cast with as, so a destination that is not an ICAAddress leaves
            // address null, and the first address member read throws NullReferenceException. Every
            // nested Code read likewise needs its object to exist.
            ICAAddress address = relationship.Destination as ICAAddress;
            // Values are boxed into an object array in ID-list order. Slot 0 is the relationship
            // key, slot 2 the address key, and slots 3 to 24 the address fields. Slots 25 to 28
            // hold the relationship code, effective date, expiry date and comments. Slot 25 reads
            // the Code of DestinationRelationship, and slot 1 holds the literal true.
            return new object[] {
                                      relationship.AddressRelationshipKey,
                                      true,
                                      address.AddressKey,
                                      address.StreetNoSortAs,
                                      address.Type,
                                      address.AddressStatus.Code,
                                      address.StreetNumber,
                                      address.PreDirection.Code,
                                      address.StreetName,
                                      address.StreetSuffix.Code,
                                      address.PostDirection.Code,
                                      address.StreetSubDesignation,
                                      address.City,
                                      address.Province,
                                      address.PostalCode,
                                      address.Street2PreDirection.Code,
                                      address.Street2Name,
                                      address.Street2Suffix.Code,
                                      address.Street2PostDirection.Code,
                                      address.Street3PreDirection.Code,
                                      address.Street3Name,
                                      address.Street3Suffix.Code,
                                      address.Street3PostDirection.Code,
                                      address.Version,
                                      address.IsCurrent,
                                      relationship.DestinationRelationship.Code,
                                      relationship.EffectiveDate,
                                      relationship.ExpireDate,
                                      relationship.Comments
                                  };
        }

        /// GetRelationshipSourceColumnData
        /// To get the data for the relationship Source Column
        /// relationship
        object[] IAddressLocaleWorkhorse.GetRelationshipSourceColumnData(IAddressRelationship relationship)
        {
            // Same cast rule as the destination method, applied to Source: a source that is not an
            // ICAAddress makes address null, and the first member read throws
            // NullReferenceException.
            ICAAddress address = relationship.Source as ICAAddress;
            // This is the same 29-slot layout as the destination row, field for field, except slot
            // 1, which holds false, and slot 25, which reads SourceRelationship. The two arrays
            // have to stay in step with each other and with the ID list.
            return new object[] {
                                      relationship.AddressRelationshipKey,
                                      false,
                                      address.AddressKey,
                                      address.StreetNoSortAs,
                                      address.Type,
                                      address.AddressStatus.Code,
                                      address.StreetNumber,
                                      address.PreDirection.Code,
                                      address.StreetName,
                                      address.StreetSuffix.Code,
                                      address.PostDirection.Code,
                                      address.StreetSubDesignation,
                                      address.City,
                                      address.Province,
                                      address.PostalCode,
                                      address.Street2PreDirection.Code,
                                      address.Street2Name,
                                      address.Street2Suffix.Code,
                                      address.Street2PostDirection.Code,
                                      address.Street3PreDirection.Code,
                                      address.Street3Name,
                                      address.Street3Suffix.Code,
                                      address.Street3PostDirection.Code,
                                      address.Version,
                                      address.IsCurrent,
                                      relationship.SourceRelationship.Code,
                                      relationship.EffectiveDate,
                                      relationship.ExpireDate,
                                      relationship.Comments
                                  };
        }

        /// GetUpdateRelationshipPageName
        /// string
        string IAddressLocaleWorkhorse.GetUpdateRelationshipPageName()
        {
            // Returns the fixed name of the Canadian relationship update page.
            return "UpdateRelationshipCA.aspx";
        }

        /// SetupRelationshipSourceAddressDisplayColumns
        /// address,sourceAddress
        void IAddressLocaleWorkhorse.SetupRelationshipSourceAddressDisplayColumns(IAddress address, IAddress sourceAddress)
        {
            (sourceAddress as ICAAddress).StreetNumber = (address as ICAAddress).StreetNumber;
            (sourceAddress as ICAAddress).PreDirection.Code = (address as ICAAddress).PreDirection.Code;
            (sourceAddress as ICAAddress).StreetName = (address as ICAAddress).StreetName;
            (sourceAddress as ICAAddress).StreetSuffix.Code = (address as ICAAddress).StreetSuffix.Code;
            (sourceAddress as ICAAddress).PostDirection.Code = (address as ICAAddress).PostDirection.Code;
            (sourceAddress as ICAAddress).StreetSubDesignation = (address as ICAAddress).StreetSubDesignation;
            (sourceAddress as ICAAddress).City = (address as ICAAddress).City;
            (sourceAddress as ICAAddress).Province = (address as ICAAddress).Province;
            (sourceAddress as ICAAddress).PostalCode = (address as ICAAddress).PostalCode;
        }

        #endregion

    }
}
