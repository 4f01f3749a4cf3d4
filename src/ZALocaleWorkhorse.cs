/*
 * Builds address grid layouts and relationship rows for one locale behind IAddressLocaleWorkhorse.
 * Each of the eight public Insert methods creates GridColumn objects and inserts them one after
 * another into grid.Columns, starting at the given index. Each column's Bind path is the caller's
 * business-object name plus an address property, and each column is stamped with the caller's
 * moniker. The methods differ only in which columns, captions, widths and sort lists they use. The
 * explicit interface members return fixed page names, a list of 29 column IDs, and 29-value rows
 * read from a relationship's source or destination address in the same order as that list. The
 * class has no fields, so its members keep no state between calls and can be called in any order.
 */
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using System;
using System.Web.UI.WebControls;

namespace Welririx.Core.Localization
{
    /// <summary>
    /// The page-name, column-ID, row-data and setup members are implemented explicitly, so they can
    /// be reached only through an IAddressLocaleWorkhorse reference. The Insert methods are public
    /// on the class itself and can be called directly.
    /// </summary>
    public class ZALocaleWorkhorse : IAddressLocaleWorkhorse
    {
        /// <summary>
        /// Inserts 21 columns: two hidden columns, the primary address split into one column per
        /// part, then pre-direction, name, suffix and post-direction for a second and a third
        /// street. index is a value parameter advanced with index++ after each InsertAt, so with
        /// index 4 the calls receive 4 for AddressKey, 5 for StNoSortAs and so on up to 24 for
        /// addr18. The caller's own variable is left unchanged.
        /// </summary>
        public void InsertCompactAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            // One variable is reused for every column, but each block assigns a fresh GridColumn
            // before setting properties, so no setting carries over from the column inserted
            // before it.
            GridColumn gridColumn;
            // Address Key - invisible column that contains the AddressKey
            gridColumn = new GridColumn();
            // The literal AddressKey also appears in the zoom check on the street column and as
            // the third entry of the relationship column ID list.
            gridColumn.ID = "AddressKey";
            gridColumn.DisplayName = "AddressKey";
            // Bind paths are strBusObj, a dot and a property name, so with strBusObj "Addr" this
            // column binds "Addr.AddressKey". A null strBusObj gives ".AddressKey", because C#
            // string concatenation treats null as empty.
            gridColumn.Bind = strBusObj + ".AddressKey";
            // Every column in every layout gets this same strMoniker, so all columns inserted by
            // one call share it; a null moniker is assigned through unchanged.
            gridColumn.Moniker = strMoniker;
            // In this file only the hidden columns set DataType to Text, and only the Current
            // column sets it to Bool; every other visible column keeps whatever DataType a new
            // GridColumn starts with.
            gridColumn.DataType = DataType.Text;
            // HideAlways keeps the key out of view while the column still carries its bound
            // AddressKey value for the row.
            gridColumn.HideAlways = true;
            // index++ hands the current value to InsertAt and then advances it by one, so the next
            // column is inserted at the next position number.
            grid.Columns.InsertAt(index++, gridColumn);

            // Sorting Street Number - invisible column
            gridColumn = new GridColumn();
            // This hidden column binds StreetNumberSortAs; its uppercase key STNOSORTAS appears in
            // the street column's sort list just ahead of the plain number key.
            gridColumn.ID = "StNoSortAs";
            gridColumn.DisplayName = "StNoSortAs";
            gridColumn.Bind = strBusObj + ".StreetNumberSortAs";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Type Code 1
            gridColumn = new GridColumn();
            gridColumn.ID = "addr1";
            gridColumn.DisplayName = "Type";
            gridColumn.Bind = strBusObj + ".Type";
            gridColumn.Moniker = strMoniker;
            // Unit.Parse with a bare number and no unit suffix yields pixels, so this column is 45
            // pixels wide; every width in this file follows the same rule.
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Status Code 
            gridColumn = new GridColumn();
            // AddressStatus is one of the few IDs outside the addrN series; the relationship ID
            // list carries it as its sixth entry, and the row arrays fill that slot with
            // AddressStatus.Code.
            gridColumn.ID = "AddressStatus";
            gridColumn.DisplayName = "Status";
            // Binds the Code of the status object rather than the object itself, so the address's
            // AddressStatus must expose a Code for the cell to show a value.
            gridColumn.Bind = strBusObj + ".AddressStatus.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Stno
            gridColumn = new GridColumn();
            // Here addr2 shows StreetNumber. The full-applet default layout binds the same ID to
            // FullStreetNumber at 80 pixels instead.
            gridColumn.ID = "addr2";
            gridColumn.DisplayName = "Number";
            gridColumn.Bind = strBusObj + ".StreetNumber";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("50");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Predir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr3";
            gridColumn.DisplayName = "Pre Direction";
            gridColumn.Bind = strBusObj + ".PreDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Name
            gridColumn = new GridColumn();
            // In this layout PrimaryStreet is the only column that can receive zoom settings and
            // the only one with the eight-key primary sort list.
            gridColumn.ID = "PrimaryStreet";
            gridColumn.DisplayName = "Street Name";
            gridColumn.Bind = strBusObj + ".StreetName";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("200");
            // The comma-separated keys run street name, pre-direction, post-direction, suffix,
            // city, state, the sort form of the number, then the number itself, in that order.
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";
            // Zoom is enabled only when strZoomCol is exactly "AddressKey". string.Equals(string)
            // is ordinal and case-sensitive, so "addresskey" does not match. A null strZoomCol is
            // stopped by the null test instead of throwing. Any other value leaves ZoomColumn and
            // Zoom at their defaults.
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                gridColumn.ZoomColumn = strZoomCol;
                // ZoomColumn can be set while Zoom stays unset: with strZoomCol "AddressKey" and
                // strZoom null, only the first assignment runs.
                if (strZoom != null)
                {
                    gridColumn.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Suffix
            gridColumn = new GridColumn();
            // The ID series skips addr4; the street-name column that sits between addr3 and addr5
            // uses the ID PrimaryStreet instead.
            gridColumn.ID = "addr5";
            gridColumn.DisplayName = "Suffix";
            gridColumn.Bind = strBusObj + ".Suffix.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Postdir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr6";
            gridColumn.DisplayName = "Post Direction";
            gridColumn.Bind = strBusObj + ".PostDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Strnum2
            gridColumn = new GridColumn();
            gridColumn.ID = "addr7";
            gridColumn.DisplayName = "Subdesignation";
            gridColumn.Bind = strBusObj + ".StreetSubDesignation";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("100");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address City
            gridColumn = new GridColumn();
            gridColumn.ID = "addr8";
            gridColumn.DisplayName = "City";
            gridColumn.Bind = strBusObj + ".City";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("100");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address State
            gridColumn = new GridColumn();
            gridColumn.ID = "addr9";
            gridColumn.DisplayName = "State";
            gridColumn.Bind = strBusObj + ".State";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Zip
            gridColumn = new GridColumn();
            gridColumn.ID = "addr10";
            gridColumn.DisplayName = "ZIP";
            gridColumn.Bind = strBusObj + ".ZIP";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 PreDirection
            gridColumn = new GridColumn();
            // IDs addr11 through addr18 cover the second and third street, four parts each:
            // pre-direction, name, suffix and post-direction. The relationship ID list uses them
            // in this same order.
            gridColumn.ID = "addr11";
            gridColumn.DisplayName = "Street #2 Pre";
            gridColumn.Bind = strBusObj + ".Street2PreDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 Name
            gridColumn = new GridColumn();
            gridColumn.ID = "addr12";
            gridColumn.DisplayName = "Street #2 Name";
            gridColumn.Bind = strBusObj + ".Street2Name";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("150");
            // The second street sorts by its own four parts, name first; its list has no city,
            // state or number keys.
            gridColumn.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 Suffix
            gridColumn = new GridColumn();
            gridColumn.ID = "addr13";
            gridColumn.DisplayName = "Street #2 Suffix";
            gridColumn.Bind = strBusObj + ".Street2Suffix.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 Postdir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr14";
            gridColumn.DisplayName = "Street #2 Post";
            gridColumn.Bind = strBusObj + ".Street2PostDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 PreDirection
            gridColumn = new GridColumn();
            gridColumn.ID = "addr15";
            gridColumn.DisplayName = "Street #3 Pre";
            gridColumn.Bind = strBusObj + ".Street3PreDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 Name
            gridColumn = new GridColumn();
            gridColumn.ID = "addr16";
            gridColumn.DisplayName = "Street #3 Name";
            gridColumn.Bind = strBusObj + ".Street3Name";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("150");
            // Same four-key pattern as the second street, using the ST3 keys for the third
            // street's parts.
            gridColumn.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 Suffix
            gridColumn = new GridColumn();
            gridColumn.ID = "addr17";
            gridColumn.DisplayName = "Street #3 Suffix";
            gridColumn.Bind = strBusObj + ".Street3Suffix.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 Postdir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr18";
            gridColumn.DisplayName = "Street #3 Post";
            gridColumn.Bind = strBusObj + ".Street3PostDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);
        }

        /// <summary>
        /// Inserts six columns: the two hidden columns, Type, and three combined columns for the
        /// primary, second and third street. Each combined column shows several address parts in
        /// one cell through a bracketed Bind template. Status has no column in this layout. With
        /// index 0 the InsertAt calls receive 0 through 5.
        /// </summary>
        public void InsertCompactAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn gridColumn;
            // Address Key - invisible column that contains the AddressKey
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressKey";
            gridColumn.DisplayName = "AddressKey";
            gridColumn.Bind = strBusObj + ".AddressKey";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Sorting Street Number - invisible column
            gridColumn = new GridColumn();
            gridColumn.ID = "StNoSortAs";
            gridColumn.DisplayName = "StNoSortAs";
            gridColumn.Bind = strBusObj + ".StreetNumberSortAs";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Type Code 1
            gridColumn = new GridColumn();
            // Type remains a separate column, while the number, directions, name, suffix,
            // subdesignation, city, state and ZIP appear only inside the combined street column
            // below.
            gridColumn.ID = "addr1";
            gridColumn.DisplayName = "Type";
            gridColumn.Bind = strBusObj + ".Type";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Name
            gridColumn = new GridColumn();
            gridColumn.ID = "PrimaryStreet";
            // The caption comes from a resource lookup that takes stringValue by ref. The column
            // shows whatever the lookup leaves in stringValue, which starts as
            // NullDefault.StringDefault and keeps that value if the call does not assign it.
            string stringValue = NullDefault.StringDefault;
            ServerApplication.Strings.LoadStringFromResourceFile(ref stringValue, "AddrAUFullApplet_AUGridAddressFieldDisplayText", "Welririx.Property");
            gridColumn.DisplayName = stringValue;
            // Instead of one property, Bind holds nine bracketed paths of the form "[" + strBusObj
            // + ".Prop]". They run street number, pre-direction, name, suffix, post-direction,
            // subdesignation, city, state and ZIP. With strBusObj "Addr" the template begins
            // "[Addr.StreetNumber] [Addr.PreDirection.Code] [Addr.StreetName]".
            gridColumn.Bind = "[" + strBusObj + ".StreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".Suffix.Code] [" + strBusObj + ".PostDirection.Code][" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".State] [" + strBusObj + ".ZIP]";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("200");
            // Although the cell shows a whole address, sorting uses the same eight-key list,
            // ending in STNO, as the separate street-name column of the split layouts.
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                // The zoom rule is the same as in the split layouts: only an exact "AddressKey"
                // enables zoom, and ZoomColumn then holds that literal.
                gridColumn.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    gridColumn.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 
            gridColumn = new GridColumn();
            // This combined second-street column reuses addr11, the ID the split layouts give to
            // the second street's pre-direction alone, and addr15 below likewise stands for the
            // whole third street. Code that finds columns by ID gets a different binding depending
            // on which layout was inserted.
            gridColumn.ID = "addr11";
            gridColumn.DisplayName = "Street #2";
            gridColumn.Bind = "[" + strBusObj + ".Street2PreDirection.Code] [" + strBusObj + ".Street2Name] [" + strBusObj + ".Street2Suffix.Code] [" + strBusObj + ".Street2PostDirection.Code] ";
            gridColumn.Moniker = strMoniker;
            // The combined street columns are 130 pixels wide, narrower than the 150 the split
            // layouts give to the second and third street name columns alone.
            gridColumn.Width = Unit.Parse("130");
            gridColumn.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 
            gridColumn = new GridColumn();
            gridColumn.ID = "addr15";
            gridColumn.DisplayName = "Street #3";
            // Uses the same four-part template as the second-street column, built from the Street3
            // properties. With strBusObj "Addr" it reads "[Addr.Street3PreDirection.Code]
            // [Addr.Street3Name] [Addr.Street3Suffix.Code] [Addr.Street3PostDirection.Code] ".
            gridColumn.Bind = "[" + strBusObj + ".Street3PreDirection.Code] [" + strBusObj + ".Street3Name] [" + strBusObj + ".Street3Suffix.Code] [" + strBusObj + ".Street3PostDirection.Code] ";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("130");
            gridColumn.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
            grid.Columns.InsertAt(index++, gridColumn);
        }

        /// <summary>
        /// Inserts only three columns: the two hidden ones and a single combined address column.
        /// Starting at index 7, the InsertAt calls receive 7, 8 and 9. The layout has no Type or
        /// Status column and no second or third street.
        /// </summary>
        public void InsertCompactAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {

            GridColumn gridColumn;
            // Address Key - invisible column that contains the AddressKey
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressKey";
            gridColumn.DisplayName = "AddressKey";
            gridColumn.Bind = strBusObj + ".AddressKey";
            gridColumn.Moniker = strMoniker;
            gridColumn.HideAlways = true;
            gridColumn.DataType = DataType.Text;
            grid.Columns.InsertAt(index++, gridColumn);

            // Sorting Street Number - invisible column
            gridColumn = new GridColumn();
            gridColumn.ID = "StNoSortAs";
            gridColumn.DisplayName = "StNoSortAs";
            gridColumn.Bind = strBusObj + ".StreetNumberSortAs";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Name
            gridColumn = new GridColumn();
            gridColumn.ID = "PrimaryStreet";
            string stringValue = NullDefault.StringDefault;
            // The caption is loaded the same way, and with the same resource key, as the compact
            // block-intersection layout; the default NullDefault.StringDefault remains if the
            // lookup leaves stringValue untouched.
            ServerApplication.Strings.LoadStringFromResourceFile(ref stringValue, "AddrAUFullApplet_AUGridAddressFieldDisplayText", "Welririx.Property");
            gridColumn.DisplayName = stringValue;
            // Unlike the compact block-intersection template, this one opens with FullStreetNumber
            // rather than StreetNumber, and the sort list below ends with FULLSTNO to match.
            gridColumn.Bind = "[" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".Suffix.Code] [" + strBusObj + ".PostDirection.Code][" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".State] [" + strBusObj + ".ZIP]";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("200");
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,FULLSTNO";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                gridColumn.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    gridColumn.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, gridColumn);
        }

        /// <summary>
        /// Inserts thirteen columns: the two hidden ones and the primary address split into one
        /// column per part, with no second or third street. They carry the same IDs, in the same
        /// order, as the first thirteen columns of the block-intersection layouts. The only
        /// difference is that the suffix column is 70 pixels wide here instead of 60.
        /// </summary>
        public void InsertCompactAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn gridColumn;
            // Address Key - invisible column that contains the AddressKey
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressKey";
            gridColumn.DisplayName = "AddressKey";
            gridColumn.Bind = strBusObj + ".AddressKey";
            gridColumn.Moniker = strMoniker;
            gridColumn.HideAlways = true;
            gridColumn.DataType = DataType.Text;
            grid.Columns.InsertAt(index++, gridColumn);

            // Sorting Street Number - invisible column
            gridColumn = new GridColumn();
            gridColumn.ID = "StNoSortAs";
            gridColumn.DisplayName = "StNoSortAs";
            gridColumn.Bind = strBusObj + ".StreetNumberSortAs";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Type Code 1
            gridColumn = new GridColumn();
            gridColumn.ID = "addr1";
            gridColumn.DisplayName = "Type";
            gridColumn.Bind = strBusObj + ".Type";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Status Code 
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressStatus";
            gridColumn.DisplayName = "Status";
            gridColumn.Bind = strBusObj + ".AddressStatus.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Stno
            gridColumn = new GridColumn();
            gridColumn.ID = "addr2";
            gridColumn.DisplayName = "Number";
            gridColumn.Bind = strBusObj + ".StreetNumber";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("50");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Predir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr3";
            gridColumn.DisplayName = "Pre Direction";
            gridColumn.Bind = strBusObj + ".PreDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Name
            gridColumn = new GridColumn();
            gridColumn.ID = "PrimaryStreet";
            gridColumn.DisplayName = "Street Name";
            gridColumn.Bind = strBusObj + ".StreetName";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("200");
            // This is the same eight-key list ending in STNO, matching this layout's number
            // column, which binds StreetNumber.
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                gridColumn.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    gridColumn.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Suffix
            gridColumn = new GridColumn();
            gridColumn.ID = "addr5";
            gridColumn.DisplayName = "Suffix";
            gridColumn.Bind = strBusObj + ".Suffix.Code";
            gridColumn.Moniker = strMoniker;
            // The suffix width here is 70 pixels, against 60 for the same addr5 column in the
            // block-intersection layouts.
            gridColumn.Width = Unit.Parse("70");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Postdir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr6";
            gridColumn.DisplayName = "Post Direction";
            gridColumn.Bind = strBusObj + ".PostDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Strnum2
            gridColumn = new GridColumn();
            gridColumn.ID = "addr7";
            gridColumn.DisplayName = "Subdesignation";
            gridColumn.Bind = strBusObj + ".StreetSubDesignation";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("100");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address City
            gridColumn = new GridColumn();
            gridColumn.ID = "addr8";
            gridColumn.DisplayName = "City";
            gridColumn.Bind = strBusObj + ".City";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("100");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address State
            gridColumn = new GridColumn();
            gridColumn.ID = "addr9";
            gridColumn.DisplayName = "State";
            gridColumn.Bind = strBusObj + ".State";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Zip
            gridColumn = new GridColumn();
            gridColumn.ID = "addr10";
            gridColumn.DisplayName = "ZIP";
            gridColumn.Bind = strBusObj + ".ZIP";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            // ZIP is the last column of this layout; nothing for a second or third street follows
            // it.
            grid.Columns.InsertAt(index++, gridColumn);
        }

        /// <summary>
        /// Inserts the same 21 columns as InsertCompactAppletBlockIntersectionGridColumns, then a
        /// Version column and a Boolean Current column, 23 in all. These 23 IDs, in this order,
        /// fill positions three to twenty-five of GetAddressRelationshipColumnIDs, and the row
        /// arrays put the matching address values in those positions. Adding, removing or
        /// reordering a column here needs the same change in all three of those interface members.
        /// </summary>
        public void InsertFullAppletBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn gridColumn;
            // Address Key - invisible column that contains the AddressKey
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressKey";
            gridColumn.DisplayName = "AddressKey";
            gridColumn.Bind = strBusObj + ".AddressKey";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Sorting Street Number - invisible column
            gridColumn = new GridColumn();
            gridColumn.ID = "StNoSortAs";
            gridColumn.DisplayName = "StNoSortAs";
            gridColumn.Bind = strBusObj + ".StreetNumberSortAs";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Type Code 1
            gridColumn = new GridColumn();
            gridColumn.ID = "addr1";
            gridColumn.DisplayName = "Type";
            gridColumn.Bind = strBusObj + ".Type";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Status Code 
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressStatus";
            gridColumn.DisplayName = "Status";
            gridColumn.Bind = strBusObj + ".AddressStatus.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Stno
            gridColumn = new GridColumn();
            gridColumn.ID = "addr2";
            gridColumn.DisplayName = "Number";
            gridColumn.Bind = strBusObj + ".StreetNumber";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("50");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Predir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr3";
            gridColumn.DisplayName = "Pre Direction";
            gridColumn.Bind = strBusObj + ".PreDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Name
            gridColumn = new GridColumn();
            gridColumn.ID = "PrimaryStreet";
            gridColumn.DisplayName = "Street Name";
            gridColumn.Bind = strBusObj + ".StreetName";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("200");
            // The eight-key list ends with STNO, matching the addr2 column above, which binds
            // StreetNumber in this layout.
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                gridColumn.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    gridColumn.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Suffix
            gridColumn = new GridColumn();
            gridColumn.ID = "addr5";
            gridColumn.DisplayName = "Suffix";
            gridColumn.Bind = strBusObj + ".Suffix.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Postdir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr6";
            gridColumn.DisplayName = "Post Direction";
            gridColumn.Bind = strBusObj + ".PostDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Strnum2
            gridColumn = new GridColumn();
            gridColumn.ID = "addr7";
            gridColumn.DisplayName = "Subdesignation";
            gridColumn.Bind = strBusObj + ".StreetSubDesignation";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("100");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address City
            gridColumn = new GridColumn();
            gridColumn.ID = "addr8";
            gridColumn.DisplayName = "City";
            gridColumn.Bind = strBusObj + ".City";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("100");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address State
            gridColumn = new GridColumn();
            gridColumn.ID = "addr9";
            gridColumn.DisplayName = "State";
            gridColumn.Bind = strBusObj + ".State";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Zip
            gridColumn = new GridColumn();
            gridColumn.ID = "addr10";
            gridColumn.DisplayName = "ZIP";
            gridColumn.Bind = strBusObj + ".ZIP";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 PreDirection
            gridColumn = new GridColumn();
            gridColumn.ID = "addr11";
            gridColumn.DisplayName = "Street #2 Pre";
            gridColumn.Bind = strBusObj + ".Street2PreDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 Name
            gridColumn = new GridColumn();
            gridColumn.ID = "addr12";
            gridColumn.DisplayName = "Street #2 Name";
            gridColumn.Bind = strBusObj + ".Street2Name";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("150");
            gridColumn.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 Suffix
            gridColumn = new GridColumn();
            gridColumn.ID = "addr13";
            gridColumn.DisplayName = "Street #2 Suffix";
            gridColumn.Bind = strBusObj + ".Street2Suffix.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 Postdir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr14";
            gridColumn.DisplayName = "Street #2 Post";
            gridColumn.Bind = strBusObj + ".Street2PostDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 PreDirection
            gridColumn = new GridColumn();
            gridColumn.ID = "addr15";
            gridColumn.DisplayName = "Street #3 Pre";
            gridColumn.Bind = strBusObj + ".Street3PreDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 Name
            gridColumn = new GridColumn();
            gridColumn.ID = "addr16";
            gridColumn.DisplayName = "Street #3 Name";
            gridColumn.Bind = strBusObj + ".Street3Name";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("150");
            gridColumn.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 Suffix
            gridColumn = new GridColumn();
            gridColumn.ID = "addr17";
            gridColumn.DisplayName = "Street #3 Suffix";
            gridColumn.Bind = strBusObj + ".Street3Suffix.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 Postdir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr18";
            gridColumn.DisplayName = "Street #3 Post";
            gridColumn.Bind = strBusObj + ".Street3PostDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Version
            gridColumn = new GridColumn();
            // Version and Current follow the third street only in this layout, which makes it the
            // one that lines up with all 23 address slots of the relationship rows.
            gridColumn.ID = "Version";
            gridColumn.DisplayName = "Version";
            gridColumn.Bind = strBusObj + ".Version";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Is Current 
            gridColumn = new GridColumn();
            gridColumn.ID = "Current";
            gridColumn.DisplayName = "Current";
            gridColumn.Bind = strBusObj + ".IsCurrent";
            gridColumn.Moniker = strMoniker;
            // Current is the only column in this file typed Bool; the relationship rows fill its
            // slot with address.IsCurrent.
            gridColumn.DataType = DataType.Bool;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

        }

        /// <summary>
        /// Inserts the same six columns, with the same IDs, widths and sort lists, as
        /// InsertCompactAppletCompactBlockIntersectionGridColumns. The combined address column's
        /// caption is the fixed text Address rather than a value read from the resource file.
        /// </summary>
        public void InsertFullAppletCompactBlockIntersectionGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn gridColumn;
            // Address Key - invisible column that contains the AddressKey
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressKey";
            gridColumn.DisplayName = "AddressKey";
            gridColumn.Bind = strBusObj + ".AddressKey";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Sorting Street Number - invisible column
            gridColumn = new GridColumn();
            gridColumn.ID = "StNoSortAs";
            gridColumn.DisplayName = "StNoSortAs";
            gridColumn.Bind = strBusObj + ".StreetNumberSortAs";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Type Code 1
            gridColumn = new GridColumn();
            gridColumn.ID = "addr1";
            gridColumn.DisplayName = "Type";
            gridColumn.Bind = strBusObj + ".Type";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Name
            gridColumn = new GridColumn();
            gridColumn.ID = "PrimaryStreet";
            gridColumn.DisplayName = "Address";
            // This template is identical to the compact-applet variant's: nine bracketed paths
            // opening with StreetNumber, matching the STNO at the end of the sort list below.
            gridColumn.Bind = "[" + strBusObj + ".StreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".Suffix.Code] [" + strBusObj + ".PostDirection.Code][" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".State] [" + strBusObj + ".ZIP]";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("200");
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,STNO";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                gridColumn.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    gridColumn.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #2 
            gridColumn = new GridColumn();
            // The second and third street columns again reuse addr11 and addr15 for whole-street
            // templates, exactly as in the compact-applet variant.
            gridColumn.ID = "addr11";
            gridColumn.DisplayName = "Street #2";
            gridColumn.Bind = "[" + strBusObj + ".Street2PreDirection.Code] [" + strBusObj + ".Street2Name] [" + strBusObj + ".Street2Suffix.Code] [" + strBusObj + ".Street2PostDirection.Code] ";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("130");
            gridColumn.SortAs = "ST2NAME, ST2PREDIR, ST2POSTDIR, ST2SUFFIX";
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Street #3 
            gridColumn = new GridColumn();
            gridColumn.ID = "addr15";
            gridColumn.DisplayName = "Street #3";
            gridColumn.Bind = "[" + strBusObj + ".Street3PreDirection.Code] [" + strBusObj + ".Street3Name] [" + strBusObj + ".Street3Suffix.Code] [" + strBusObj + ".Street3PostDirection.Code] ";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("130");
            gridColumn.SortAs = "ST3NAME, ST3PREDIR, ST3POSTDIR, ST3SUFFIX";
            grid.Columns.InsertAt(index++, gridColumn);

        }

        /// <summary>
        /// Inserts three columns like InsertCompactAppletCompactGridColumns, the two hidden ones
        /// and one combined address column. That column has the fixed caption Address and a
        /// template that opens with FullStreetNumber.
        /// </summary>
        public void InsertFullAppletCompactGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn gridColumn;
            // Address Key - invisible column that contains the AddressKey
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressKey";
            gridColumn.DisplayName = "AddressKey";
            gridColumn.Bind = strBusObj + ".AddressKey";
            gridColumn.Moniker = strMoniker;
            gridColumn.HideAlways = true;
            gridColumn.DataType = DataType.Text;
            grid.Columns.InsertAt(index++, gridColumn);

            // Sorting Street Number - invisible column
            gridColumn = new GridColumn();
            gridColumn.ID = "StNoSortAs";
            gridColumn.DisplayName = "StNoSortAs";
            gridColumn.Bind = strBusObj + ".StreetNumberSortAs";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Name
            gridColumn = new GridColumn();
            gridColumn.ID = "PrimaryStreet";
            gridColumn.DisplayName = "Address";
            // With strBusObj "Addr" the template expands to "[Addr.FullStreetNumber]
            // [Addr.PreDirection.Code] [Addr.StreetName] [Addr.Suffix.Code]
            // [Addr.PostDirection.Code] [Addr.StreetSubDesignation] [Addr.City] [Addr.State]
            // [Addr.ZIP]".
            gridColumn.Bind = "[" + strBusObj + ".FullStreetNumber] [" + strBusObj + ".PreDirection.Code] [" + strBusObj + ".StreetName] [" + strBusObj + ".Suffix.Code] [" + strBusObj + ".PostDirection.Code] [" + strBusObj + ".StreetSubDesignation] [" + strBusObj + ".City] [" + strBusObj + ".State] [" + strBusObj + ".ZIP]";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("200");
            // The list ends with FULLSTNO, matching the FullStreetNumber that opens the template
            // above.
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,FULLSTNO";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                gridColumn.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    gridColumn.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, gridColumn);

        }

        /// <summary>
        /// Inserts fourteen columns: the thirteen of the default layout, with the number column
        /// bound to FullStreetNumber at 80 pixels, plus an Allow Duplicate Services column. It is
        /// the only method in this file that sets InternalColumnID, doing so on the key column and
        /// on the last column. With index 2, the InsertAt calls receive 2 through 15.
        /// </summary>
        public void InsertFullAppletDefaultGridColumns(Grid grid, int index, string strMoniker, string strBusObj, string strZoom, string strZoomCol)
        {
            GridColumn gridColumn;
            // Address Key - invisible column that contains the AddressKey
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressKey";
            gridColumn.DisplayName = "AddressKey";
            gridColumn.Bind = strBusObj + ".AddressKey";
            gridColumn.Moniker = strMoniker;
            gridColumn.HideAlways = true;
            // For the key column the internal ID is the same text as the display ID; for the
            // duplicate-services column below, the two differ.
            gridColumn.InternalColumnID = "AddressKey";
            gridColumn.DataType = DataType.Text;
            grid.Columns.InsertAt(index++, gridColumn);

            // Sorting Street Number - invisible column
            gridColumn = new GridColumn();
            gridColumn.ID = "StNoSortAs";
            gridColumn.DisplayName = "StNoSortAs";
            gridColumn.Bind = strBusObj + ".StreetNumberSortAs";
            gridColumn.Moniker = strMoniker;
            gridColumn.DataType = DataType.Text;
            gridColumn.HideAlways = true;
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Type Code 1
            gridColumn = new GridColumn();
            gridColumn.ID = "addr1";
            gridColumn.DisplayName = "Type";
            gridColumn.Bind = strBusObj + ".Type";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Status Code 
            gridColumn = new GridColumn();
            gridColumn.ID = "AddressStatus";
            gridColumn.DisplayName = "Status";
            gridColumn.Bind = strBusObj + ".AddressStatus.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Stno
            gridColumn = new GridColumn();
            gridColumn.ID = "addr2";
            gridColumn.DisplayName = "Number";
            // The number column shows FullStreetNumber rather than StreetNumber, and the street
            // column's sort list ends with FULLSTNO to match. Its width is 80 pixels, against the
            // 50 used for StreetNumber in the other split layouts.
            gridColumn.Bind = strBusObj + ".FullStreetNumber";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("80");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Predir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr3";
            gridColumn.DisplayName = "Pre Direction";
            gridColumn.Bind = strBusObj + ".PreDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Name
            gridColumn = new GridColumn();
            gridColumn.ID = "PrimaryStreet";
            gridColumn.DisplayName = "Street Name";
            gridColumn.Bind = strBusObj + ".StreetName";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("200");
            // This list swaps the final STNO for FULLSTNO, so it matches the FullStreetNumber
            // binding of addr2 in this layout.
            gridColumn.SortAs = "STNAME,PREDIR,POSTDIR,SUFFIX,CITY,STATE,STNOSORTAS,FULLSTNO";
            if ((strZoomCol != null) && strZoomCol.Equals("AddressKey"))
            {
                gridColumn.ZoomColumn = strZoomCol;
                if (strZoom != null)
                {
                    gridColumn.Zoom = strZoom;
                }
            }
            grid.Columns.InsertAt(index++, gridColumn);

            // Street Suffix
            gridColumn = new GridColumn();
            gridColumn.ID = "addr5";
            gridColumn.DisplayName = "Suffix";
            gridColumn.Bind = strBusObj + ".Suffix.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("70");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Postdir
            gridColumn = new GridColumn();
            gridColumn.ID = "addr6";
            gridColumn.DisplayName = "Post Direction";
            gridColumn.Bind = strBusObj + ".PostDirection.Code";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("55");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Strnum2
            gridColumn = new GridColumn();
            gridColumn.ID = "addr7";
            gridColumn.DisplayName = "Subdesignation";
            gridColumn.Bind = strBusObj + ".StreetSubDesignation";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("100");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address City
            gridColumn = new GridColumn();
            gridColumn.ID = "addr8";
            gridColumn.DisplayName = "City";
            gridColumn.Bind = strBusObj + ".City";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("100");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address State
            gridColumn = new GridColumn();
            gridColumn.ID = "addr9";
            gridColumn.DisplayName = "State";
            gridColumn.Bind = strBusObj + ".State";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("45");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Zip
            gridColumn = new GridColumn();
            gridColumn.ID = "addr10";
            gridColumn.DisplayName = "ZIP";
            gridColumn.Bind = strBusObj + ".ZIP";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("60");
            grid.Columns.InsertAt(index++, gridColumn);

            // Address Allowmultservices
            gridColumn = new GridColumn();
            // In this layout addr11 is the duplicate-services column, whereas
            // GetAddressRelationshipColumnIDs and the block-intersection layouts use addr11 for
            // the second street's pre-direction. Lookups by this ID must account for which layout
            // was inserted. The InternalColumnID set below names the bound property, while the
            // visible ID stays addr11.
            gridColumn.ID = "addr11";
            gridColumn.DisplayName = "Allow Duplicate Services";
            gridColumn.Bind = strBusObj + ".AllowDuplicateServices";
            gridColumn.Moniker = strMoniker;
            gridColumn.Width = Unit.Parse("160");
            gridColumn.InternalColumnID = "AllowDuplicateServices";
            grid.Columns.InsertAt(index++, gridColumn);
        }

        /// <summary>
        /// Returns the same user-control file name on every call, independent of any argument or
        /// state.
        /// </summary>
        string IAddressLocaleWorkhorse.GetAddressPopupOnlyPageName()
        {
            return "AddrUSPopupOnly.ascx";
        }

        /// <summary>
        /// Returns a new array on each call, so a caller may change it without affecting later
        /// calls. The 29 entries are in the order the row arrays fill them: relationship key,
        /// source flag, the 23 column IDs of InsertFullAppletBlockIntersectionGridColumns, then
        /// relationship type, effective date, expiry date and comments.
        /// </summary>
        string[] IAddressLocaleWorkhorse.GetAddressRelationshipColumnIDs()
        {
            return new string[] {
                "gcRelationshipKey",
                "gcIsSource",
                "AddressKey",
                "StNoSortAs",
                "addr1",
                "AddressStatus",
                "addr2",
                "addr3",
                "PrimaryStreet",
                "addr5",
                "addr6",
                "addr7",
                "addr8",
                "addr9",
                "addr10",
                "addr11",
                "addr12",
                "addr13",
                "addr14",
                "addr15",
                "addr16",
                "addr17",
                "addr18",
                "Version",
                "Current",
                "gcRelationship",
                "gcEffective",
                "gcExpired",
                "gcComments"

            };
        }

        /// <summary>
        /// Builds one 29-value row for the relationship's destination address, aligned by position
        /// with GetAddressRelationshipColumnIDs. Index 0 is AddressRelationshipKey and index 1
        /// fills gcIsSource with true. Indexes 2 to 24 are the address fields, and 25 to 28 come
        /// from the relationship. Each coded part such as PreDirection or Street3Suffix must be
        /// non-null for its .Code read to succeed.
        /// </summary>
        object[] IAddressLocaleWorkhorse.GetRelationshipDestinationColumnData(IAddressRelationship relationship)
        {
            // relationship must be non-null, since Destination is read before the array is built.
            // If Destination is not an IUSAddress, the as cast yields null and reading
            // address.AddressKey below throws NullReferenceException.
            IUSAddress address = relationship.Destination as IUSAddress;
            return new object[] {
                              relationship.AddressRelationshipKey,
                              true,
                              address.AddressKey,
                              address.StreetNumberSortAs,
                              address.Type,
                              address.AddressStatus.Code,
                              address.StreetNumber,
                              address.PreDirection.Code,
                              address.StreetName,
                              address.Suffix.Code,
                              address.PostDirection.Code,
                              address.StreetSubDesignation,
                              address.City,
                              address.State,
                              address.ZIP,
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

        /// <summary>
        /// Mirrors the destination row but reads relationship.Source, puts false in the gcIsSource
        /// slot, and takes the relationship type from SourceRelationship.Code instead of
        /// DestinationRelationship.Code. The remaining 27 entries read the same property names in
        /// the same order, with the 23 address values taken from the source address.
        /// </summary>
        object[] IAddressLocaleWorkhorse.GetRelationshipSourceColumnData(IAddressRelationship relationship)
        {
            // As with the destination row, a Source that is not an IUSAddress leaves address null,
            // so the first address read in the array throws NullReferenceException.
            IUSAddress address = relationship.Source as IUSAddress;
            return new object[] {
                              relationship.AddressRelationshipKey,
                              false,
                              address.AddressKey,
                              address.StreetNumberSortAs,
                              address.Type,
                              address.AddressStatus.Code,
                              address.StreetNumber,
                              address.PreDirection.Code,
                              address.StreetName,
                              address.Suffix.Code,
                              address.PostDirection.Code,
                              address.StreetSubDesignation,
                              address.City,
                              address.State,
                              address.ZIP,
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

        /// <summary>
        /// Returns the same page file name on every call, independent of any argument or state.
        /// </summary>
        string IAddressLocaleWorkhorse.GetUpdateRelationshipPageName()
        {
            return "UpdateRelationshipUS.aspx";
        }

        /// <summary>
        /// Copies only StreetNumber, StreetName and the suffix Code from address onto
        /// sourceAddress, leaving every other field of sourceAddress as it was. Both arguments must
        /// be IUSAddress instances; otherwise an as cast gives null and the assignment throws
        /// NullReferenceException. The suffix is copied by writing Code into sourceAddress's
        /// existing Suffix object, so that object must be non-null; it is not replaced.
        /// </summary>
        void IAddressLocaleWorkhorse.SetupRelationshipSourceAddressDisplayColumns(IAddress address, IAddress sourceAddress)
        {
            (sourceAddress as IUSAddress).StreetNumber = (address as IUSAddress).StreetNumber;
            (sourceAddress as IUSAddress).StreetName = (address as IUSAddress).StreetName;
            (sourceAddress as IUSAddress).Suffix.Code = (address as IUSAddress).Suffix.Code;
        }
    }
}
