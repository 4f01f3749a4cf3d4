// ----------------------------------------------------------
// Workhorse class for addressing in the New Zealand locale
// ----------------------------------------------------------
namespace Welririx.Core.Localization
{
    using System;

    using Welririx.Core.Business;
    using Welririx.Property;
    using Welririx.UI.Web.Controls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Builds the column layouts for New Zealand address grids and the matching row data for
    /// address relationships. Each Insert method creates a fixed run of GridColumn objects, binds
    /// each to a property path under strBusObj, tags it with strMoniker and places it at
    /// consecutive positions starting at index. The layouts differ in which address fields get
    /// their own column and which are merged into one. The relationship members return a 23-entry
    /// ID list and 23-value rows in the same order, so a row's values line up with the column IDs.
    /// The class holds no fields, so calls share no state.
    /// </summary>
    public class NZLocaleWorkhorse : IAddressLocaleWorkhorse
    {
        /// <summary>
        /// Inserts the fifteen-column compact block intersection layout: every primary address
        /// field in its own column, then separate name and type columns for streets 2 and 3. The
        /// index parameter is a copy, so advancing it here leaves the caller's value unchanged.
        /// With index 2 the columns land at positions 2 through 16 in the order written. strZoom
        /// and strZoomCol only affect the PrimaryStreet column.
        /// </summary>
        public void InsertCompactAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol) 
        {
          // Hidden integer key column. Its ID matches the literal "AddressKey" that the zoom check
          // further down accepts as strZoomCol and then writes into ZoomColumn.
          GridColumn column = new GridColumn();
          column.ID = "AddressKey";
          column.DisplayName = "AddressKey";
          column.Bind = strBusObj + ".AddressKey";
          column.Moniker = strMoniker;
          column.DataType=DataType.Integer;
          column.HideAlways=true;
          // Post-increment inserts at the current index and then moves index on by one. Each
          // column therefore goes one position after the previous one, and the grid order follows
          // the code order.
          grid.Columns.InsertAt(index++,column);

          // A fresh GridColumn is made for each column. Editing the previous instance instead
          // would change the object just passed to InsertAt.
          column = new GridColumn();
          column.ID = "StNoSortAs";
          column.DisplayName = "StNoSortAs";
          // Second hidden column, typed as an integer and bound to HouseNumberSortAs. Like the key
          // column it sets no width, only HideAlways.
          column.Bind = strBusObj + ".HouseNumberSortAs";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "addr1";
          column.DisplayName = "Type";
          column.Bind = strBusObj + ".Type";
          column.Moniker = strMoniker;
          // Unit.Parse with a bare number and no unit suffix yields a pixel width, so this column
          // is 45 pixels wide. The thirteen visible columns of this layout add up to 1015 pixels.
          column.Width = Unit.Parse("45");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "AddressStatus";
          column.DisplayName = "Status";
          // Binds the Code of the AddressStatus object rather than the object itself. The
          // relationship rows read AddressStatus.Code for the same position.
          column.Bind = strBusObj + ".AddressStatus.Code";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("55");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr7";
          column.DisplayName = "Flat #";
          column.Bind = strBusObj + ".Flat";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("50");
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "addr2";
          column.DisplayName = "House #";
          column.Bind = strBusObj + ".HouseNumber";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("50");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "PrimaryStreet";
          column.DisplayName = "Street Name"; 
          column.Bind = strBusObj + ".StreetName";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("150");
          // Sorting runs on NZSTNAME first, then NZSTTYPE, NZSUBURB, NZSTATE, NZHNOSORTAS,
          // NZHOUSENO and NZFLAT last. Rows that tie on one field fall back to the next in that
          // order.
          column.SortAs = "NZSTNAME,NZSTTYPE,NZSUBURB,NZSTATE,NZHNOSORTAS,NZHOUSENO,NZFLAT";
          // Zoom is set only when strZoomCol is exactly "AddressKey". string.Equals here is
          // ordinal and case-sensitive, so "addresskey" or null leaves the column without
          // ZoomColumn or Zoom. The null test comes first because calling Equals on a null
          // reference would throw.
          if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
          {
              column.ZoomColumn = strZoomCol;
              // When strZoomCol matches but strZoom is null, ZoomColumn is still set and Zoom
              // keeps whatever value a new GridColumn starts with.
              if (strZoom != null) column.Zoom = strZoom;
          }
          
          grid.Columns.InsertAt(index++,column);
  
          column = new GridColumn();
          column.ID = "addr5";
          column.DisplayName = "Street Type";
          // Street type is bound through its Code, as are the street 2 and 3 types further on.
          column.Bind = strBusObj + ".StreetType.Code";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("60");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr8";
          column.DisplayName = "City";
          column.Bind = strBusObj + ".Suburb";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("80");
          grid.Columns.InsertAt(index++,column);
          
          column = new GridColumn();
          column.ID = "addr9";
          column.DisplayName = "State";
          column.Bind = strBusObj + ".State";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("45");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr10";
          column.DisplayName = "Postal Code";
          column.Bind = strBusObj + ".PostalCode";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("60");
          grid.Columns.InsertAt(index++,column);

          // Street 2 sorts by its own name and then type, separately from the primary street's
          // sort keys.
          column = new GridColumn();
          column.ID = "addr12";
          column.DisplayName = "Street #2 Name";
          column.Bind = strBusObj + ".Street2Name";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("150");
          column.SortAs = "ST2NAME, ST2TYPE";
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr13";
          column.DisplayName = "Street #2 Type";
          column.Bind = strBusObj + ".Street2Type.Code";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("60");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr16";
          column.DisplayName = "Street #3 Name";
          column.Bind = strBusObj + ".Street3Name";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("150");
          column.SortAs = "ST3NAME, ST3TYPE";
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr17";
          column.DisplayName = "Street #3 Type";
          column.Bind = strBusObj + ".Street3Type.Code";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("60");
          grid.Columns.InsertAt(index++,column);
        }
        
        /// <summary>
        /// Inserts the six-column compact block intersection layout: the two hidden columns, Type,
        /// one merged column for the primary address, and one merged column each for streets 2 and
        /// 3. Status has no column here. The merged address column binds HouseNumber, unlike the
        /// compact grid layouts, which bind FullStreetNumber.
        /// </summary>
        public void InsertCompactAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol) 
        {

          GridColumn column = new GridColumn();
          column.ID = "AddressKey";
          column.DisplayName = "AddressKey";
          column.Bind = strBusObj + ".AddressKey";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "StNoSortAs";
          column.DisplayName = "StNoSortAs";
          column.Bind = strBusObj + ".HouseNumberSortAs";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "addr1";
          column.DisplayName = "Type";
          column.Bind = strBusObj + ".Type";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("45");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "PrimaryStreet";
          // displayName starts as NullDefault.StringDefault and keeps that value unless the
          // resource call assigns a new one through the ref parameter. The header therefore falls
          // back to that default when nothing is written.
          string displayName = NullDefault.StringDefault;
          // The header text is read from the Welririx.Property resources under the NZ grid address
          // key, so it can be translated without touching this code. The same key is used by every
          // merged address column in this class.
          ServerApplication.Strings.LoadStringFromResourceFile(ref displayName, "AddrNZFullApplet_NZGridAddressFieldDisplayText", "Welririx.Property");
          column.DisplayName = displayName;
          // One column bound to seven bracketed paths in address order. With strBusObj "Addr" the
          // bind reads
          // [Addr.Flat][Addr.HouseNumber][Addr.StreetName][Addr.StreetType.Code][Addr.Suburb][Addr.State][Addr.PostalCode].
          column.Bind = "["+strBusObj + ".Flat]["+strBusObj + ".HouseNumber]["+strBusObj + ".StreetName]["+strBusObj + ".StreetType.Code]["+strBusObj + ".Suburb]["+strBusObj + ".State]["+strBusObj + ".PostalCode]";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("200");
          // The sort order differs from the display order. Rows sort by street name, type, suburb
          // and state before house number and flat, even though the bind shows flat and house
          // number first.
          column.SortAs = "STNAME,STTYPE,SUBURB,STATE,HNOSORTAS,HOUSENO,FLAT";
          if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
          {
              column.ZoomColumn = strZoomCol;
              if (strZoom != null) column.Zoom = strZoom;
          }
          // Inserted after Type, so with index 0 the merged address column sits at position 3,
          // after the two hidden columns at 0 and 1 and Type at 2.
          grid.Columns.InsertAt(index++,column);
     
          column = new GridColumn();
          column.ID = "addr11";
          column.DisplayName = "Street #2";
          // Street 2 name and type share one column, and its sort still runs on name first, then
          // type.
          column.Bind = "[" + strBusObj + ".Street2Name][" + strBusObj + ".Street2Type.Code] ";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("130");
          column.SortAs = "ST2NAME, ST2TYPE";
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr15";
          column.DisplayName = "Street #3";
          // Street 3 mirrors street 2: name and type in one 130-pixel column, sorted by name then
          // type.
          column.Bind = "[" + strBusObj + ".Street3Name][" + strBusObj + ".Street3Type.Code] ";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("130");
          column.SortAs = "ST3NAME, ST3TYPE";
          grid.Columns.InsertAt(index++,column);
            
        }

        /// <summary>
        /// Inserts the three-column compact layout: the two hidden columns plus one merged address
        /// column. The merged column binds FullStreetNumber where the block intersection layouts
        /// bind HouseNumber.
        /// </summary>
        public void InsertCompactAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol) 
        {
          GridColumn column = new GridColumn();
          column.ID = "AddressKey";
          column.DisplayName = "AddressKey";
          column.Bind = strBusObj + ".AddressKey";
          column.Moniker = strMoniker;
          column.HideAlways = true;
          column.DataType = DataType.Integer;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "StNoSortAs";
          column.DisplayName = "StNoSortAs";
          column.Bind = strBusObj + ".HouseNumberSortAs";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "PrimaryStreet";
          string displayName = NullDefault.StringDefault;
          ServerApplication.Strings.LoadStringFromResourceFile(ref displayName, "AddrNZFullApplet_NZGridAddressFieldDisplayText", "Welririx.Property");
          column.DisplayName = displayName;
          column.Bind = "["+strBusObj + ".Flat]["+strBusObj + ".FullStreetNumber]["+strBusObj + ".StreetName]["+strBusObj + ".StreetType.Code]["+strBusObj + ".Suburb]["+strBusObj + ".State]["+strBusObj + ".PostalCode]";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("200");
          // Of the seven sort keys, only the sixth, FULLSTNO, differs from the separate-column
          // layouts. It takes the place of NZHOUSENO, following the switch to FullStreetNumber in
          // the bind.
          column.SortAs = "NZSTNAME,NZSTTYPE,NZSUBURB,NZSTATE,NZHNOSORTAS,FULLSTNO,NZFLAT";
          if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
          {
              column.ZoomColumn = strZoomCol;
              if (strZoom != null) column.Zoom = strZoom;
          }          
          // Last of the three columns: with index 5 the columns occupy positions 5, 6 and 7.
          grid.Columns.InsertAt(index++,column);
        }

        /// <summary>
        /// Inserts the default compact layout of eleven columns. It has no street 2 or 3 columns,
        /// and its street type and city columns are wider than in the block intersection layout.
        /// </summary>
        public void InsertCompactAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol) 
        {
          GridColumn column = new GridColumn();
          column.ID = "AddressKey";
          column.DisplayName = "AddressKey";
          column.Bind = strBusObj + ".AddressKey";
          column.Moniker = strMoniker;
          column.HideAlways = true;
          column.DataType = DataType.Integer;

          // With index 0 this layout fills positions 0 to 10. The two HideAlways columns take 0
          // and 1, so Type is the first column without that flag, at position 2.
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "StNoSortAs";
          column.DisplayName = "StNoSortAs";
          column.Bind = strBusObj + ".HouseNumberSortAs";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "addr1";
          column.DisplayName = "Type";
          column.Bind = strBusObj + ".Type";
          column.Moniker = strMoniker;
          // The nine visible columns of this layout are 45, 55, 50, 50, 200, 70, 100, 45 and 60
          // pixels wide, adding up to 675.
          column.Width = Unit.Parse("45");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "AddressStatus";
          column.DisplayName = "Status";
          column.Bind = strBusObj + ".AddressStatus.Code";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("55");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr7";
          column.DisplayName = "Flat #";
          column.Bind = strBusObj + ".Flat";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("50");
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "addr2";
          // The header reads Number here, while the block intersection layouts label the same
          // HouseNumber binding House #.
          column.DisplayName = "Number";
          column.Bind = strBusObj + ".HouseNumber";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("50");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "PrimaryStreet";
          column.DisplayName = "Street Name"; 
          column.Bind = strBusObj + ".StreetName";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("200");
          column.SortAs = "NZSTNAME,NZSTTYPE,NZSUBURB,NZSTATE,NZHNOSORTAS,NZHOUSENO,NZFLAT";
          if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
          {
              column.ZoomColumn = strZoomCol;
              if (strZoom != null) column.Zoom = strZoom;
          }         
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr5";
          column.DisplayName = "Street Type";
          column.Bind = strBusObj + ".StreetType.Code";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("70");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr8";
          column.DisplayName = "City";
          column.Bind = strBusObj + ".Suburb";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("100");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr9";
          column.DisplayName = "State";
          column.Bind = strBusObj + ".State";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("45");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr10";
          column.DisplayName = "Postal Code";
          column.Bind = strBusObj + ".PostalCode";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("60");
          grid.Columns.InsertAt(index++,column);
        }
        
        /// <summary>
        /// Inserts the seventeen-column full block intersection layout: the same fifteen columns as
        /// the compact block intersection layout, then Version and Current. Its IDs, in order, are
        /// positions 2 to 18 of GetAddressRelationshipColumnIDs, and both relationship row arrays
        /// hold values for the same fields in the same positions. Adding, moving or renaming a
        /// column here needs the same change in those three members.
        /// </summary>
        public void InsertFullAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol) 
        {
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType=DataType.Integer;
            column.HideAlways=true;
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.Integer;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);

            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "addr7";
            column.DisplayName = "Flat #";
            column.Bind = strBusObj + ".Flat";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("50");
            grid.Columns.InsertAt(index++, column);

            column = new GridColumn();
            column.ID = "addr2";
            column.DisplayName = "House #";
            column.Bind = strBusObj + ".HouseNumber";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("50");
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name"; 
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("150");
            column.SortAs = "NZSTNAME,NZSTTYPE,NZSUBURB,NZSTATE,NZHNOSORTAS,NZHOUSENO,NZFLAT";
            if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null) column.Zoom = strZoom;
            }
            
            grid.Columns.InsertAt(index++,column);
    
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Street Type";
            column.Bind = strBusObj + ".StreetType.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".Suburb";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("80");
            grid.Columns.InsertAt(index++,column);
          
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "State";
            column.Bind = strBusObj + ".State";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "addr10";
            column.DisplayName = "Postal Code";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "addr12";
            column.DisplayName = "Street #2 Name";
            column.Bind = strBusObj + ".Street2Name";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("150");
            column.SortAs = "ST2NAME, ST2TYPE";
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "addr13";
            column.DisplayName = "Street #2 Type";
            column.Bind = strBusObj + ".Street2Type.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "addr16";
            column.DisplayName = "Street #3 Name";
            column.Bind = strBusObj + ".Street3Name";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("150");
            column.SortAs = "ST3NAME, ST3TYPE";
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "addr17";
            column.DisplayName = "Street #3 Type";
            column.Bind = strBusObj + ".Street3Type.Code";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++,column);

            // Version and Current are the only columns this layout adds over the compact block
            // intersection one. Both are 55 pixels wide.
            column = new GridColumn();
            column.ID = "Version";
            column.DisplayName = "Version";
            column.Bind = strBusObj + ".Version";
            column.Moniker = strMoniker;
            column.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++,column);

            column = new GridColumn();
            column.ID = "Current";
            column.DisplayName = "Current";
            column.Bind = strBusObj + ".IsCurrent";
            column.Moniker = strMoniker;
            // Typed Boolean, matching the IsCurrent value placed at the same position in the
            // relationship rows.
            column.DataType=DataType.Boolean;
            column.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++,column);
        }
        
        /// <summary>
        /// Inserts the same six columns as InsertCompactAppletCompactBlockIntersectionGridColumns,
        /// with identical IDs, binds, widths and sort keys. A change made to one of the two layouts
        /// does not carry over to the other.
        /// </summary>
        public void InsertFullAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol) 
        {
          GridColumn column = new GridColumn();
          column.ID = "AddressKey";
          column.DisplayName = "AddressKey";
          column.Bind = strBusObj + ".AddressKey";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "StNoSortAs";
          column.DisplayName = "StNoSortAs";
          column.Bind = strBusObj + ".HouseNumberSortAs";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "addr1";
          column.DisplayName = "Type";
          column.Bind = strBusObj + ".Type";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("45");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "PrimaryStreet";
          string displayName = NullDefault.StringDefault;
          ServerApplication.Strings.LoadStringFromResourceFile(ref displayName, "AddrNZFullApplet_NZGridAddressFieldDisplayText", "Welririx.Property");
          column.DisplayName = displayName;
          // Merged address bind with HouseNumber, not FullStreetNumber. With strBusObj "Addr" the
          // second path is [Addr.HouseNumber].
          column.Bind = "["+strBusObj + ".Flat]["+strBusObj + ".HouseNumber]["+strBusObj + ".StreetName]["+strBusObj + ".StreetType.Code]["+strBusObj + ".Suburb]["+strBusObj + ".State]["+strBusObj + ".PostalCode]";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("200");
          column.SortAs = "STNAME,STTYPE,SUBURB,STATE,HNOSORTAS,HOUSENO,FLAT";
          if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
          {
              column.ZoomColumn = strZoomCol;
              if (strZoom != null) column.Zoom = strZoom;
          }
          grid.Columns.InsertAt(index++,column);
     
          column = new GridColumn();
          column.ID = "addr11";
          column.DisplayName = "Street #2";
          column.Bind = "[" + strBusObj + ".Street2Name][" + strBusObj + ".Street2Type.Code] ";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("130");
          column.SortAs = "ST2NAME, ST2TYPE";
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr15";
          column.DisplayName = "Street #3";
          column.Bind = "[" + strBusObj + ".Street3Name][" + strBusObj + ".Street3Type.Code] ";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("130");
          column.SortAs = "ST3NAME, ST3TYPE";
          grid.Columns.InsertAt(index++,column);
            
        }

        /// <summary>
        /// Inserts the same three columns as InsertCompactAppletCompactGridColumns, with the same
        /// FullStreetNumber bind and FULLSTNO sort key.
        /// </summary>
        public void InsertFullAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol) 
        {
          GridColumn column = new GridColumn();
          column.ID = "AddressKey";
          column.DisplayName = "AddressKey";
          column.Bind = strBusObj + ".AddressKey";
          column.Moniker = strMoniker;
          column.HideAlways = true;
          column.DataType = DataType.Integer;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "StNoSortAs";
          column.DisplayName = "StNoSortAs";
          column.Bind = strBusObj + ".HouseNumberSortAs";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "PrimaryStreet";
          string displayName = NullDefault.StringDefault;
          ServerApplication.Strings.LoadStringFromResourceFile(ref displayName, "AddrNZFullApplet_NZGridAddressFieldDisplayText", "Welririx.Property");
          column.DisplayName = displayName;
          column.Bind = "["+strBusObj + ".Flat]["+strBusObj + ".FullStreetNumber]["+strBusObj + ".StreetName]["+strBusObj + ".StreetType.Code]["+strBusObj + ".Suburb]["+strBusObj + ".State]["+strBusObj + ".PostalCode]";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("200");
          column.SortAs = "NZSTNAME,NZSTTYPE,NZSUBURB,NZSTATE,NZHNOSORTAS,FULLSTNO,NZFLAT";
          if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
          {
              column.ZoomColumn = strZoomCol;
              if (strZoom != null) column.Zoom = strZoom;
          }          
          grid.Columns.InsertAt(index++,column);
        }

        /// <summary>
        /// Inserts the full default layout of twelve columns. It is the only layout that sets
        /// InternalColumnID on its columns and the only one that adds the Allow Duplicate Services
        /// column.
        /// </summary>
        public void InsertFullAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol) 
        {

          GridColumn column = new GridColumn();
          column.ID = "AddressKey";
          column.DisplayName = "AddressKey";
          column.Bind = strBusObj + ".AddressKey";
          column.Moniker = strMoniker;
          column.HideAlways = true;
          // InternalColumnID repeats the column ID "AddressKey". The other column given one in
          // this layout, Allow Duplicate Services, takes its bind property name instead of its ID
          // addr11.
          column.InternalColumnID = "AddressKey";
          column.DataType = DataType.Integer;
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "StNoSortAs";
          column.DisplayName = "StNoSortAs";
          column.Bind = strBusObj + ".HouseNumberSortAs";
          column.Moniker = strMoniker;
          column.DataType = DataType.Integer;
          column.HideAlways = true;
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "addr1";
          column.DisplayName = "Type";
          column.Bind = strBusObj + ".Type";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("45");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "AddressStatus";
          column.DisplayName = "Status";
          column.Bind = strBusObj + ".AddressStatus.Code";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("55");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr7";
          column.DisplayName = "Flat #";
          column.Bind = strBusObj + ".Flat";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("50");
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "addr2";
          column.DisplayName = "Number";
          column.Bind = strBusObj + ".HouseNumber";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("50");
          grid.Columns.InsertAt(index++, column);

          column = new GridColumn();
          column.ID = "PrimaryStreet";
          column.DisplayName = "Street Name"; 
          column.Bind = strBusObj + ".StreetName";
          column.Moniker = strMoniker;
          // The primary street column is 200 pixels wide in both default layouts, against 150 in
          // the block intersection layouts.
          column.Width = Unit.Parse("200");
          column.SortAs = "NZSTNAME,NZSTTYPE,NZSUBURB,NZSTATE,NZHNOSORTAS,NZHOUSENO,NZFLAT";
          if (strZoomCol != null && strZoomCol.Equals("AddressKey"))
          {
              column.ZoomColumn = strZoomCol;
              if (strZoom != null) column.Zoom = strZoom;
          }
          // As in each layout here, the PrimaryStreet column is the only one that can receive zoom
          // settings, and only when strZoomCol is exactly "AddressKey".
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr5";
          column.DisplayName = "Street Type";
          column.Bind = strBusObj + ".StreetType.Code";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("70");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr8";
          column.DisplayName = "City";
          column.Bind = strBusObj + ".Suburb";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("100");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr9";
          column.DisplayName = "State";
          column.Bind = strBusObj + ".State";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("45");
          grid.Columns.InsertAt(index++,column);

          column = new GridColumn();
          column.ID = "addr10";
          column.DisplayName = "Postal Code";
          column.Bind = strBusObj + ".PostalCode";
          column.Moniker = strMoniker;
          column.Width = Unit.Parse("60");
          grid.Columns.InsertAt(index++,column);

          // The ID addr11 is also used by the merged Street #2 column of the compact block
          // intersection layouts. Within this layout it occurs once, as no street 2 column is
          // added.
          column = new GridColumn();
          column.ID = "addr11";
          column.DisplayName = "Allow Duplicate Services";
          column.Bind = strBusObj + ".AllowDuplicateServices";
          column.Moniker = strMoniker;
          // At 160 pixels this column is wider than any column in the layout except the 200-pixel
          // street column.
          column.Width = Unit.Parse("160");
          column.InternalColumnID = "AllowDuplicateServices";
          grid.Columns.InsertAt(index++,column);
        }
        
        /// <summary>
        /// Returns the control file name of the NZ popup-only address page. Callers reach it only
        /// through an IAddressLocaleWorkhorse reference, as the member is implemented explicitly.
        /// </summary>
        string IAddressLocaleWorkhorse.GetAddressPopupOnlyPageName() 
        {
          return "AddrNZPopupOnly.ascx";
        }

        /// <summary>
        /// Returns 23 column IDs in the fixed order in which GetRelationshipSourceColumnData and
        /// GetRelationshipDestinationColumnData fill their arrays. A new array is built on each
        /// call, so a caller that alters the result does not affect later calls.
        /// </summary>
        string[] IAddressLocaleWorkhorse.GetAddressRelationshipColumnIDs() 
        {
          // Positions 0 and 1 hold the relationship key and the source flag, and 2 to 18 the
          // address fields in full block intersection order. Positions 19 to 22 hold the
          // relationship code, effective date, expiry date and comments.
          return new string[] { 
                              "gcRelationshipKey", 
                              "gcIsSource",
                              "AddressKey",
                              "StNoSortAs",
                              "addr1",
                              "AddressStatus",
                              "addr7",
                              "addr2", 
                              "PrimaryStreet",
                              "addr5",  
                              "addr8",
                              "addr9",
                              "addr10",
                              "addr12",
                              "addr13",
                              "addr16",
                              "addr17",
                              "Version",
                              "Current",
                              "gcRelationship", 
                              "gcEffective",
                              "gcExpired",
                              "gcComments"
                       };
        }

        /// <summary>
        /// Builds the destination side's row: position 1 is true, the address values come from
        /// relationship.Destination, and position 19 takes DestinationRelationship.Code. Effective
        /// date, expiry and comments are read from the relationship itself, so both rows of one
        /// relationship carry the same values there.
        /// </summary>
        object[] IAddressLocaleWorkhorse.GetRelationshipDestinationColumnData(IAddressRelationship relationship)
        {
          // The as cast yields null when Destination is not an INZAddress, and the first member
          // read then throws NullReferenceException. AddressStatus, StreetType, Street2Type and
          // Street3Type must likewise be non-null for their Code reads.
          INZAddress dest = relationship.Destination as INZAddress;

          // Values run in the order of GetAddressRelationshipColumnIDs. For example,
          // dest.AddressKey sits at position 2 under AddressKey, and dest.IsCurrent at position 18
          // under Current. DestinationRelationship must be non-null for its Code read at position
          // 19.
          return new object[] {
                                relationship.AddressRelationshipKey,
                                true,
                                dest.AddressKey,
                                dest.HouseNumberSortAs,
                                dest.Type,
                                dest.AddressStatus.Code,
                                dest.Flat,
                                dest.HouseNumber,
                                dest.StreetName,
                                dest.StreetType.Code,
                                dest.Suburb,
                                dest.State,
                                dest.PostalCode,
                                dest.Street2Name,
                                dest.Street2Type.Code,
                                dest.Street3Name,
                                dest.Street3Type.Code,
                                dest.Version,
                                dest.IsCurrent,
                                relationship.DestinationRelationship.Code,
                                relationship.EffectiveDate,
                                relationship.ExpireDate,
                                relationship.Comments
                            };
        }

        /// <summary>
        /// Builds the matching row for the source address, with the same 23 positions as the
        /// destination row. Only the address read, the gcIsSource flag (false here) and the
        /// relationship code differ, the code coming from SourceRelationship.
        /// </summary>
        object[] IAddressLocaleWorkhorse.GetRelationshipSourceColumnData(IAddressRelationship relationship)
        {
          // Same precondition as the destination row: Source must be an INZAddress. Otherwise the
          // cast gives null and the first member read throws NullReferenceException.
          INZAddress source = relationship.Source as INZAddress;

          // Position 0 holds the same AddressRelationshipKey in the source and destination rows,
          // so the key alone does not tell the two rows apart; position 1 does.
          return new object[] {
                                relationship.AddressRelationshipKey,
                                false,
                                source.AddressKey,
                                source.HouseNumberSortAs,
                                source.Type,
                                source.AddressStatus.Code,
                                source.Flat,
                                source.HouseNumber,
                                source.StreetName,
                                source.StreetType.Code,
                                source.Suburb,
                                source.State,
                                source.PostalCode,
                                source.Street2Name,
                                source.Street2Type.Code,
                                source.Street3Name,
                                source.Street3Type.Code,
                                source.Version,
                                source.IsCurrent,
                                relationship.SourceRelationship.Code,
                                relationship.EffectiveDate,
                                relationship.ExpireDate,
                                relationship.Comments
                       };
        }

        /// <summary>
        /// Returns the NZ relationship update page name. Like the popup page name, it is reachable
        /// only through the interface.
        /// </summary>
        string IAddressLocaleWorkhorse.GetUpdateRelationshipPageName() 
        {
          return "UpdateRelationshipNZ.aspx"; 
        }

        /// <summary>
        /// Copies the seven fields that the merged address columns bind, from Flat through
        /// PostalCode, from address onto sourceAddress. The key, type, status, sort value and
        /// street 2 and 3 fields are left untouched. Street type is copied by writing its Code into
        /// sourceAddress's existing StreetType object, so that object must already exist and is
        /// changed in place. Both arguments must be INZAddress, since each as cast gives null
        /// otherwise and the member access throws.
        /// </summary>
        void IAddressLocaleWorkhorse.SetupRelationshipSourceAddressDisplayColumns(IAddress address, IAddress sourceAddress)
        {
          (sourceAddress as INZAddress).Flat = (address as INZAddress).Flat;
          (sourceAddress as INZAddress).HouseNumber = (address as INZAddress).HouseNumber;
          (sourceAddress as INZAddress).StreetName = (address as INZAddress).StreetName;
          (sourceAddress as INZAddress).StreetType.Code = (address as INZAddress).StreetType.Code;
          (sourceAddress as INZAddress).Suburb = (address as INZAddress).Suburb;
          (sourceAddress as INZAddress).State = (address as INZAddress).State;
          (sourceAddress as INZAddress).PostalCode = (address as INZAddress).PostalCode;        
        }
    }
}
