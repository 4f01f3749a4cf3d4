/*
 * Supplies the Australian-address layout for address grids and address-relationship screens. Six
 * insert methods each add a fixed run of GridColumn definitions to a caller's Grid, starting at a
 * given position. Every column binds to the business-object prefix passed in as strBusObj, and one
 * column per method can carry a zoom link. The relationship members return column IDs and per-row
 * value arrays whose positions must line up, and those IDs reuse the ones the full
 * block-intersection layout creates. The rest name the AU popup and update pages and copy the
 * seven display fields a source address needs, and no state is kept between calls.
 */
namespace Welririx.Core.Localization
{
    using Welririx.Core.Business;
    using Welririx.Property;
    using Welririx.UI.Web.Controls;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Has no fields, so every result depends only on the arguments passed to each call. The insert
    /// methods share IDs such as AddressKey and PrimaryStreet, so calling two of them on one grid
    /// would give it duplicate IDs. The same ID can also mean different data in different layouts,
    /// for example addr11.
    /// </summary>
    public class AULocaleWorkhorse : IAddressLocaleWorkhorse
    {
        /// <summary>
        /// Inserts 15 columns, two hidden and 13 visible, each showing one field. index is a
        /// by-value copy advanced after each InsertAt, so the columns land in consecutive slots in
        /// the order written here, and the caller's variable is unchanged. Example: index 4 puts
        /// AddressKey at 4, StNoSortAs at 5 and addr17 at 18.
        /// </summary>
        public void InsertCompactAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // The hidden AddressKey column carries each row's key without showing it. It is also
            // the only column name the zoom check below accepts, so a zoom link always refers to a
            // column this method has just added.
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            // Bind is strBusObj followed by a dotted property path; with strBusObj "Address" this
            // gives "Address.AddressKey". Every column here uses the same prefix and strMoniker,
            // so one call binds all 15 columns to the same object.
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            // A second always-hidden string column places the HouseNumberSortAs value in each row
            // next to the key, separate from the visible HouseNumber column.
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            // A Unit built from a bare number string is measured in pixels, so this column is 45
            // px wide. Visible columns in this layout range from 45 to 150 px.
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            // Status binds the Code of the nested AddressStatus object rather than the object
            // itself, as do the street-type columns with their Code.
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("55");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr7";
            column.DisplayName = "Flat #";
            column.Bind = strBusObj + ".Flat";
            column.Moniker = strMoniker;
            column.Width = new Unit("50");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr2";
            column.DisplayName = "House #";
            column.Bind = strBusObj + ".HouseNumber";
            column.Moniker = strMoniker;
            column.Width = new Unit("50");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name";
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = new Unit("150");
            // Sorting on the street column uses this field list in order. Street name and type
            // come first, then suburb, state, the house-number sort key, house number and flat, so
            // the house-number fields are only compared once street and locality are equal.
            column.SortAs = "AUSTNAME,AUSTTYPE,AUSUBURB,AUSTATE,AUHNOSORTAS,AUHOUSENO,AUFLAT";
            // The zoom link is set only when strZoomCol is exactly "AddressKey". Equals here is
            // ordinal and case-sensitive, so "addresskey", an empty string or null leaves the
            // street column without ZoomColumn or Zoom.
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                // If strZoomCol matches but strZoom is null, ZoomColumn is still set while Zoom
                // keeps whatever default GridColumn gives it.
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Street Type";
            column.Bind = strBusObj + ".StreetType.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".Suburb";
            column.Moniker = strMoniker;
            column.Width = new Unit("80");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "State";
            column.Bind = strBusObj + ".State";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr10";
            column.DisplayName = "Postal Code";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr12";
            column.DisplayName = "Street #2 Name";
            column.Bind = strBusObj + ".Street2Name";
            column.Moniker = strMoniker;
            column.Width = new Unit("150");
            // The second and third cross streets each get a name column sorted by name and then
            // type, with the type code shown in the column that follows.
            column.SortAs = "ST2NAME, ST2TYPE";
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr13";
            column.DisplayName = "Street #2 Type";
            column.Bind = strBusObj + ".Street2Type.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr16";
            column.DisplayName = "Street #3 Name";
            column.Bind = strBusObj + ".Street3Name";
            column.Moniker = strMoniker;
            column.Width = new Unit("150");
            column.SortAs = "ST3NAME, ST3TYPE";
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr17";
            column.DisplayName = "Street #3 Type";
            column.Bind = strBusObj + ".Street3Type.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
        }

        /// <summary>
        /// Builds a six-column variant: the same two hidden columns and Type, then one wide
        /// composite address column and one composite column per cross street. Status and the
        /// single-field columns (Flat, house number, suburb and so on) do not appear as columns of
        /// their own here.
        /// </summary>
        public void InsertCompactAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            // The display name begins as NullDefault.StringDefault and is then filled from the
            // Welririx.Property resource key. If the lookup leaves it unchanged, the header shows
            // that default.
            string propertyValue = NullDefault.StringDefault;
            ServerApplication.Strings.LoadStringFromResourceFile(ref propertyValue, "AddrAUFullApplet_AUGridAddressFieldDisplayText", "Welririx.Property", new string[0]);
            column.DisplayName = propertyValue;
            // One column shows seven fields as bracketed binding paths separated by spaces. With
            // strBusObj "Addr" it starts "[Addr.Flat] [Addr.HouseNumber] [Addr.StreetName]" and
            // continues through StreetType.Code, Suburb, State and PostalCode. These are the same
            // seven fields that SetupRelationshipSourceAddressDisplayColumns copies.
            column.Bind = "[" + strBusObj + ".Flat] [" + strBusObj + ".HouseNumber] [" + strBusObj + ".StreetName] [" + strBusObj + ".StreetType.Code] [" + strBusObj + ".Suburb] [" + strBusObj + ".State] [" + strBusObj + ".PostalCode]";
            column.Moniker = strMoniker;
            column.Width = new Unit("200");
            // This sort list names its fields without the AU prefix used by the per-field layouts
            // (STNAME rather than AUSTNAME), and uses HOUSENO where the compact grid uses
            // FULLSTNO.
            column.SortAs = "STNAME,STTYPE,SUBURB,STATE,HNOSORTAS,HOUSENO,FLAT";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr11";
            column.DisplayName = "Street #2";
            // Each cross-street column combines the name and the type code in one cell. The Bind
            // string ends with a space after the closing bracket, and one width of 130 replaces
            // the 150 plus 60 used when name and type are separate columns.
            column.Bind = "[" + strBusObj + ".Street2Name] [" + strBusObj + ".Street2Type.Code] ";
            column.Moniker = strMoniker;
            column.Width = new Unit("130");
            column.SortAs = "ST2NAME, ST2TYPE";
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr15";
            column.DisplayName = "Street #3";
            column.Bind = "[" + strBusObj + ".Street3Name] [" + strBusObj + ".Street3Type.Code] ";
            column.Moniker = strMoniker;
            column.Width = new Unit("130");
            column.SortAs = "ST3NAME, ST3TYPE";
            grid.Columns.InsertAt(index++, column);
        }

        /// <summary>
        /// Smallest layout: only the two hidden columns and a single composite address column,
        /// three in total. It differs from the compact block-intersection composite by binding
        /// FullStreetNumber where that one binds HouseNumber, and it has no Type or cross-street
        /// columns.
        /// </summary>
        public void InsertCompactAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.HideAlways = true;
            column.DataType = DataType.String;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            // The header text comes from the same resource key and fallback as the composite
            // column in the compact block-intersection layout.
            string propertyValue = NullDefault.StringDefault;
            ServerApplication.Strings.LoadStringFromResourceFile(ref propertyValue, "AddrAUFullApplet_AUGridAddressFieldDisplayText", "Welririx.Property", new string[0]);
            column.DisplayName = propertyValue;
            column.Bind = "[" + strBusObj + ".Flat] [" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".StreetName] [" + strBusObj + ".StreetType.Code] [" + strBusObj + ".Suburb] [" + strBusObj + ".State] [" + strBusObj + ".PostalCode]";
            column.Moniker = strMoniker;
            column.Width = new Unit("200");
            // FULLSTNO takes the place of AUHOUSENO in this sort list, matching the
            // FullStreetNumber field this column binds. The other six keys are the same as in the
            // per-field layouts.
            column.SortAs = "AUSTNAME,AUSTTYPE,AUSUBURB,AUSTATE,AUHNOSORTAS,FULLSTNO,AUFLAT";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
        }

        /// <summary>
        /// Inserts 11 columns, the first 11 of the compact block-intersection layout without its
        /// four cross-street columns. Street name is widened from 150 to 200, street type from 60
        /// to 70 and suburb from 80 to 100.
        /// </summary>
        public void InsertCompactAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.HideAlways = true;
            column.DataType = DataType.String;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("55");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr7";
            column.DisplayName = "Flat #";
            column.Bind = strBusObj + ".Flat";
            column.Moniker = strMoniker;
            column.Width = new Unit("50");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            // The header here is "Number", where the block-intersection layouts show "House #" for
            // the same HouseNumber binding.
            column.ID = "addr2";
            column.DisplayName = "Number";
            column.Bind = strBusObj + ".HouseNumber";
            column.Moniker = strMoniker;
            column.Width = new Unit("50");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name";
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = new Unit("200");
            column.SortAs = "AUSTNAME,AUSTTYPE,AUSUBURB,AUSTATE,AUHNOSORTAS,AUHOUSENO,AUFLAT";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Street Type";
            column.Bind = strBusObj + ".StreetType.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("70");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".Suburb";
            column.Moniker = strMoniker;
            column.Width = new Unit("100");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "State";
            column.Bind = strBusObj + ".State";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr10";
            column.DisplayName = "Postal Code";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
        }

        /// <summary>
        /// Inserts 17 columns: the 15 of the compact block-intersection layout, with the same IDs,
        /// widths and order, followed by Version and Current. The IDs from AddressKey through
        /// Current appear in this order in GetAddressRelationshipColumnIDs, between gcIsSource and
        /// gcRelationship, so this layout lines up with the relationship row arrays.
        /// </summary>
        public void InsertFullAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("55");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr7";
            column.DisplayName = "Flat #";
            column.Bind = strBusObj + ".Flat";
            column.Moniker = strMoniker;
            column.Width = new Unit("50");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr2";
            column.DisplayName = "House #";
            column.Bind = strBusObj + ".HouseNumber";
            column.Moniker = strMoniker;
            column.Width = new Unit("50");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name";
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = new Unit("150");
            column.SortAs = "AUSTNAME,AUSTTYPE,AUSUBURB,AUSTATE,AUHNOSORTAS,AUHOUSENO,AUFLAT";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Street Type";
            column.Bind = strBusObj + ".StreetType.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".Suburb";
            column.Moniker = strMoniker;
            column.Width = new Unit("80");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "State";
            column.Bind = strBusObj + ".State";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr10";
            column.DisplayName = "Postal Code";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr12";
            column.DisplayName = "Street #2 Name";
            column.Bind = strBusObj + ".Street2Name";
            column.Moniker = strMoniker;
            column.Width = new Unit("150");
            column.SortAs = "ST2NAME, ST2TYPE";
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr13";
            column.DisplayName = "Street #2 Type";
            column.Bind = strBusObj + ".Street2Type.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr16";
            column.DisplayName = "Street #3 Name";
            column.Bind = strBusObj + ".Street3Name";
            column.Moniker = strMoniker;
            column.Width = new Unit("150");
            column.SortAs = "ST3NAME, ST3TYPE";
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr17";
            column.DisplayName = "Street #3 Type";
            column.Bind = strBusObj + ".Street3Type.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "Version";
            column.DisplayName = "Version";
            column.Bind = strBusObj + ".Version";
            column.Moniker = strMoniker;
            column.Width = new Unit("55");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "Current";
            column.DisplayName = "Current";
            column.Bind = strBusObj + ".IsCurrent";
            column.Moniker = strMoniker;
            // Current binds IsCurrent as a Flag column rather than using the default data type. It
            // is the only Flag column in this class.
            column.DataType = DataType.Flag;
            column.Width = new Unit("55");
            grid.Columns.InsertAt(index++, column);
        }

        /// <summary>
        /// Produces the same six columns as InsertCompactAppletCompactBlockIntersectionGridColumns,
        /// with identical IDs, bindings, widths, sort lists and zoom handling.
        /// </summary>
        public void InsertFullAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            string propertyValue = NullDefault.StringDefault;
            ServerApplication.Strings.LoadStringFromResourceFile(ref propertyValue, "AddrAUFullApplet_AUGridAddressFieldDisplayText", "Welririx.Property", new string[0]);
            column.DisplayName = propertyValue;
            column.Bind = "[" + strBusObj + ".Flat] [" + strBusObj + ".HouseNumber] [" + strBusObj + ".StreetName] [" + strBusObj + ".StreetType.Code] [" + strBusObj + ".Suburb] [" + strBusObj + ".State] [" + strBusObj + ".PostalCode]";
            column.Moniker = strMoniker;
            column.Width = new Unit("200");
            column.SortAs = "STNAME,STTYPE,SUBURB,STATE,HNOSORTAS,HOUSENO,FLAT";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr11";
            column.DisplayName = "Street #2";
            column.Bind = "[" + strBusObj + ".Street2Name] [" + strBusObj + ".Street2Type.Code] ";
            column.Moniker = strMoniker;
            column.Width = new Unit("130");
            column.SortAs = "ST2NAME, ST2TYPE";
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr15";
            column.DisplayName = "Street #3";
            column.Bind = "[" + strBusObj + ".Street3Name] [" + strBusObj + ".Street3Type.Code] ";
            column.Moniker = strMoniker;
            column.Width = new Unit("130");
            column.SortAs = "ST3NAME, ST3TYPE";
            grid.Columns.InsertAt(index++, column);
        }

        /// <summary>
        /// Output is identical to InsertCompactAppletCompactGridColumns: three columns, with
        /// FullStreetNumber in the composite binding and FULLSTNO in its sort list.
        /// </summary>
        public void InsertFullAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.HideAlways = true;
            column.DataType = DataType.String;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            string propertyValue = NullDefault.StringDefault;
            ServerApplication.Strings.LoadStringFromResourceFile(ref propertyValue, "AddrAUFullApplet_AUGridAddressFieldDisplayText", "Welririx.Property", new string[0]);
            column.DisplayName = propertyValue;
            column.Bind = "[" + strBusObj + ".Flat] [" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".StreetName] [" + strBusObj + ".StreetType.Code] [" + strBusObj + ".Suburb] [" + strBusObj + ".State] [" + strBusObj + ".PostalCode]";
            column.Moniker = strMoniker;
            column.Width = new Unit("200");
            column.SortAs = "AUSTNAME,AUSTTYPE,AUSUBURB,AUSTATE,AUHNOSORTAS,FULLSTNO,AUFLAT";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
        }

        /// <summary>
        /// Inserts 12 columns: the 11 of InsertCompactAppletDefaultGridColumns with the same widths
        /// and headers, plus an AllowDuplicateServices column at the end. This is the only layout
        /// that sets InternalColumnID.
        /// </summary>
        public void InsertFullAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn column = new GridColumn();
            column.ID = "AddressKey";
            column.DisplayName = "AddressKey";
            column.Bind = strBusObj + ".AddressKey";
            column.Moniker = strMoniker;
            column.HideAlways = true;
            // InternalColumnID gets the same text as ID. In this class it is set only here and on
            // the final AllowDuplicateServices column.
            column.InternalColumnID = "AddressKey";
            column.DataType = DataType.String;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "StNoSortAs";
            column.DisplayName = "StNoSortAs";
            column.Bind = strBusObj + ".HouseNumberSortAs";
            column.Moniker = strMoniker;
            column.DataType = DataType.String;
            column.HideAlways = true;
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr1";
            column.DisplayName = "Type";
            column.Bind = strBusObj + ".Type";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "AddressStatus";
            column.DisplayName = "Status";
            column.Bind = strBusObj + ".AddressStatus.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("55");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr7";
            column.DisplayName = "Flat #";
            column.Bind = strBusObj + ".Flat";
            column.Moniker = strMoniker;
            column.Width = new Unit("50");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr2";
            column.DisplayName = "Number";
            column.Bind = strBusObj + ".HouseNumber";
            column.Moniker = strMoniker;
            column.Width = new Unit("50");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "PrimaryStreet";
            column.DisplayName = "Street Name";
            column.Bind = strBusObj + ".StreetName";
            column.Moniker = strMoniker;
            column.Width = new Unit("200");
            column.SortAs = "AUSTNAME,AUSTTYPE,AUSUBURB,AUSTATE,AUHNOSORTAS,AUHOUSENO,AUFLAT";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                column.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    column.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr5";
            column.DisplayName = "Street Type";
            column.Bind = strBusObj + ".StreetType.Code";
            column.Moniker = strMoniker;
            column.Width = new Unit("70");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr8";
            column.DisplayName = "City";
            column.Bind = strBusObj + ".Suburb";
            column.Moniker = strMoniker;
            column.Width = new Unit("100");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr9";
            column.DisplayName = "State";
            column.Bind = strBusObj + ".State";
            column.Moniker = strMoniker;
            column.Width = new Unit("45");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            column.ID = "addr10";
            column.DisplayName = "Postal Code";
            column.Bind = strBusObj + ".PostalCode";
            column.Moniker = strMoniker;
            column.Width = new Unit("60");
            grid.Columns.InsertAt(index++, column);
            column = new GridColumn();
            // addr11 here binds AllowDuplicateServices, while in both compact block-intersection
            // layouts the same ID is the Street #2 composite. Code that finds a column by ID must
            // therefore know which layout the grid received.
            column.ID = "addr11";
            column.DisplayName = "Allow Duplicate Services";
            column.Bind = strBusObj + ".AllowDuplicateServices";
            column.Moniker = strMoniker;
            column.Width = new Unit("160");
            column.InternalColumnID = "AllowDuplicateServices";
            grid.Columns.InsertAt(index++, column);
        }

        /// <summary>
        /// Explicit interface implementation, so it can only be called through an
        /// IAddressLocaleWorkhorse reference and not through an AULocaleWorkhorse variable. It
        /// returns a fixed control file name.
        /// </summary>
        string IAddressLocaleWorkhorse.GetAddressPopupOnlyPageName()
        {
            return "AddrAUPopupOnly.ascx";
        }

        /// <summary>
        /// Returns 23 IDs in a new array on each call. The ID at position n names the column for
        /// position n of the arrays from both relationship column-data methods. Adding, removing or
        /// reordering an entry needs the same change in both of those arrays.
        /// </summary>
        string[] IAddressLocaleWorkhorse.GetAddressRelationshipColumnIDs()
        {
            return new string[] { "gcRelationshipKey", "gcIsSource", "AddressKey", "StNoSortAs", "addr1", "AddressStatus", "addr7", "addr2", "PrimaryStreet", "addr5", 
                "addr8", "addr9", "addr10", "addr12", "addr13", "addr16", "addr17", "Version", "Current", "gcRelationship", 
                "gcEffective", "gcExpired", "gcComments" };
        }

        object[] IAddressLocaleWorkhorse.GetRelationshipDestinationColumnData(IAddressRelationship relationship)
        {
            // Destination must implement IAUAddress; otherwise the as-cast gives null and the
            // first member read below throws NullReferenceException. AddressStatus, StreetType,
            // Street2Type and Street3Type must also be non-null, since their Code is read.
            IAUAddress destination = relationship.Destination as IAUAddress;
            // Worked alignment with the ID list: index 0 is the relationship key under
            // gcRelationshipKey and 2 is AddressKey. Index 8 is StreetName under PrimaryStreet, 18
            // is IsCurrent under Current, and 19 is the destination-side relationship code under
            // gcRelationship. The effective date, expiry date and comments fill 20 to 22.
            return new object[] { relationship.AddressRelationshipKey, true, destination.AddressKey, destination.HouseNumberSortAs, destination.Type, destination.AddressStatus.Code, destination.Flat, destination.HouseNumber, destination.StreetName, destination.StreetType.Code, 
                destination.Suburb, destination.State, destination.PostalCode, destination.Street2Name, destination.Street2Type.Code, destination.Street3Name, destination.Street3Type.Code, destination.Version, destination.IsCurrent, relationship.DestinationRelationship.Code, 
                relationship.EffectiveDate, relationship.ExpireDate, relationship.Comments };
        }

        object[] IAddressLocaleWorkhorse.GetRelationshipSourceColumnData(IAddressRelationship relationship)
        {
            // Mirror of the destination builder, with the same 23 positions and the same
            // IAUAddress and non-null Code preconditions. The address fields come from Source, and
            // position 19 holds SourceRelationship.Code instead of DestinationRelationship.Code.
            IAUAddress source = relationship.Source as IAUAddress;
            // Position 1, under gcIsSource, is false here and true in the destination array.
            return new object[] { relationship.AddressRelationshipKey, false, source.AddressKey, source.HouseNumberSortAs, source.Type, source.AddressStatus.Code, source.Flat, source.HouseNumber, source.StreetName, source.StreetType.Code, 
                source.Suburb, source.State, source.PostalCode, source.Street2Name, source.Street2Type.Code, source.Street3Name, source.Street3Type.Code, source.Version, source.IsCurrent, relationship.SourceRelationship.Code, 
                relationship.EffectiveDate, relationship.ExpireDate, relationship.Comments };
        }

        /// <summary>
        /// Explicit interface member that returns the fixed name of the AU relationship update
        /// page.
        /// </summary>
        string IAddressLocaleWorkhorse.GetUpdateRelationshipPageName()
        {
            return "UpdateRelationshipAU.aspx";
        }

        /// <summary>
        /// Copies seven display fields from address onto sourceAddress, and both must implement
        /// IAUAddress. The street type is copied by assigning Code on sourceAddress's existing
        /// StreetType object rather than replacing that object, so sourceAddress.StreetType must
        /// already be non-null. The seven fields are the ones the composite address column binds,
        /// in the same order; key, status, cross streets and version are left unchanged.
        /// </summary>
        void IAddressLocaleWorkhorse.SetupRelationshipSourceAddressDisplayColumns(IAddress address, IAddress sourceAddress)
        {
            (sourceAddress as IAUAddress).Flat = (address as IAUAddress).Flat;
            (sourceAddress as IAUAddress).HouseNumber = (address as IAUAddress).HouseNumber;
            (sourceAddress as IAUAddress).StreetName = (address as IAUAddress).StreetName;
            (sourceAddress as IAUAddress).StreetType.Code = (address as IAUAddress).StreetType.Code;
            (sourceAddress as IAUAddress).Suburb = (address as IAUAddress).Suburb;
            (sourceAddress as IAUAddress).State = (address as IAUAddress).State;
            (sourceAddress as IAUAddress).PostalCode = (address as IAUAddress).PostalCode;
        }
    }
}
